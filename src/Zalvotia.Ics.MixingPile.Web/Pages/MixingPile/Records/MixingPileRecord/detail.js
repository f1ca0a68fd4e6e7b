(function () {
    var SPEEDS = { '普通': 500, '快速': 200, '极速': 50 };
    var m = /[?&]id=([^&#]*)/.exec(location.search), recordId = m ? decodeURIComponent(m[1]) : '';
    document.head.insertAdjacentHTML('beforeend', '<style>.middle-round-tooltip{display:none}</style>');

    function r2(v) { return typeof v === 'number' ? Math.round(v * 100) / 100 : v; }
    function fmt(s) { return s ? String(s).replace('T', ' ').substr(0, 19) : ''; }
    function round(o) { for (var k in o) o[k] = r2(o[k]); return o; }
    function pick(list, p) { return list.map(function (d) { return d[p]; }); }

    function line(title, name, unit, times, data, inverse) {
        return {
            title: { text: title, left: 'center', textStyle: { fontSize: 14 } },
            tooltip: { trigger: 'axis' },
            grid: { left: 60, right: 30, top: 50, bottom: 30 },
            xAxis: { type: 'category', boundaryGap: false, data: times, axisLabel: { formatter: function (v) { return v.substr(11); } } },
            yAxis: { type: 'value', name: unit, inverse: !!inverse },
            series: [{ name: name, type: 'line', showSymbol: false, data: data }]
        };
    }

    function gauge(max, unit) {
        return {
            series: [{
                type: 'gauge', min: 0, max: max, progress: { show: true },
                detail: { valueAnimation: true, fontSize: 22, offsetCenter: [0, '70%'], formatter: '{value} ' + unit },
                data: [{ value: 0 }]
            }]
        };
    }

    // one row per metre band (k-1, k]; four 0.25 m parts inside each band
    function report(list) {
        var rows = [];
        list.forEach(function (d) {
            var q = Math.max(1, Math.ceil((Number(d.depth) || 0) * 4 - 1e-6)), k = Math.ceil(q / 4), i;
            for (i = rows.length; i < k; i++) {
                rows.push({ depth: i + '~' + (i + 1), pulpvolume1: 0, pulpvolume2: 0, pulpvolume3: 0, pulpvolume4: 0, totalPulpvolume: 0, totalAshquantity: 0 });
            }
            var r = rows[k - 1], p = Number(d.pulpvolume) || 0;
            r['pulpvolume' + (q - 4 * (k - 1))] += p;
            r.totalPulpvolume += p;
            r.totalAshquantity += Number(d.ashquantity) || 0;
        });
        return rows.map(round);
    }

    function download(name, cols, rows, vm) {
        var esc = function (v) {
            v = v == null ? '' : String(v);
            return /[",\r\n]/.test(v) ? '"' + v.replace(/"/g, '""') + '"' : v;
        };
        var lines = [cols.map(function (c) { return esc(c[0]); }).join(',')];
        rows.forEach(function (r) {
            lines.push(cols.map(function (c) { return esc(typeof c[1] === 'function' ? c[1].call(vm, r) : r[c[1]]); }).join(','));
        });
        var url = URL.createObjectURL(new Blob(['\ufeff' + lines.join('\r\n')], { type: 'text/csv;charset=utf-8' }));
        var a = document.createElement('a');
        a.href = url;
        a.download = name;
        document.body.appendChild(a);
        a.click();
        document.body.removeChild(a);
        setTimeout(function () { URL.revokeObjectURL(url); }, 1000);
    }

    new Vue({
        el: '.app-layout-main',
        data: {
            pageLoad: false,
            mixingPileRecord: {},
            mixingPileClient: { name: '', code: '' },
            activeTab: 'chart',
            recordDetailList: [],
            recordDetailReportList: [],
            currentRecordDetail: { depth: '', downUpSpeed: '', outRodEle: '', flow: '', xDipangle: 0, yDipangle: 0, downUpStatus: null },
            optionO: {}, optionT: {}, optionTh: {}, optionF: {},
            optionGaugeO: gauge(200, 'cm/min'),
            optionGaugeT: gauge(100, 'A'),
            optionGaugeTh: gauge(1, 'L/min'),
            optionGaugeOText: '钻速',
            bottomP: 40,
            start: false,
            up: false,
            showOper: false,
            showSpeedList: false,
            speedText: '普通'
        },
        created: function () {
            var vm = this;
            vm.idx = 0;
            vm.timer = null;
            if (!recordId) { vm.$message.error('缺少记录id'); return; }
            $.getJSON('/api/ics/mixing-pile/mixing-pile-record/' + encodeURIComponent(recordId))
                .done(function (res) { vm.load(res); })
                .fail(function (xhr) {
                    var e = xhr.responseJSON && xhr.responseJSON.error;
                    vm.$message.error((e && e.message) || '数据加载失败');
                });
        },
        watch: {
            activeTab: function (v) { if (v === 'animation') this.setCurrent(this.idx); }
        },
        beforeDestroy: function () { this.pause(); },
        // the loading placeholder uses $(window) in the template; these keep it working with the development build of Vue too
        computed: { window: function () { return window; } },
        methods: {
            $: function (s) { return jQuery(s); },
            load: function (res) {
                var rec = round($.extend({}, res)), c = res.client, list = (res.details || []).map(function (d) {
                    d = round($.extend({}, d));
                    d.recordTime = fmt(d.recordTime);
                    return d;
                });
                delete rec.details;
                delete rec.client;
                rec.beginTime = fmt(rec.beginTime);
                rec.endTime = fmt(rec.endTime);
                this.mixingPileRecord = rec;
                this.mixingPileClient = c ? round($.extend({}, c)) : { name: '', code: rec.equipmentCode || '' };
                this.recordDetailList = list;
                var rows = this.recordDetailReportList = report(list), minAsh = (c && c.minAverageAshquantity) || 0;
                var times = pick(list, 'recordTime');
                this.optionO = line('深度曲线', '深度', 'm', times, pick(list, 'depth'), true);
                this.optionT = line('速度曲线', '速度', 'cm/min', times, pick(list, 'downUpSpeed'));
                this.optionTh = line('流量曲线', '流量', 'L/min', times, pick(list, 'flow'));
                this.optionF = {
                    title: { text: '每米灰量', left: 'center', textStyle: { fontSize: 14 } },
                    tooltip: { trigger: 'axis' },
                    grid: { left: 60, right: 30, top: 50, bottom: 30 },
                    xAxis: { type: 'category', name: 'm', data: pick(rows, 'depth') },
                    yAxis: { type: 'value', name: 'kg' },
                    series: [{
                        name: '灰量', type: 'bar',
                        data: rows.map(function (r) {
                            return { value: r.totalAshquantity, itemStyle: { color: r.totalAshquantity >= minAsh ? '#4A7692' : '#F76B18' } };
                        })
                    }]
                };
                var maxFlow = Math.max.apply(null, [1].concat(pick(list, 'flow').map(function (f) { return Number(f) || 0; })));
                this.optionGaugeTh.series[0].max = Math.ceil(maxFlow);
                this.maxDepth = Number(rec.sumDepth2) || Math.max.apply(null, [1].concat(pick(list, 'depth'))) || 1;
                this.setCurrent(0);
                this.pageLoad = true;
            },
            setCurrent: function (i) {
                var d = this.recordDetailList[i];
                this.idx = i;
                if (!d) return;
                this.currentRecordDetail = d;
                this.up = d.downUpStatus === MixingPileRunState.Up;
                this.optionGaugeOText = this.up ? '提速' : '钻速';
                this.bottomP = r2(40 - Math.min(1, Math.max(0, (Number(d.depth) || 0) / this.maxDepth)) * 35);
                this.optionGaugeO.series[0].data[0].value = Number(d.downUpSpeed) || 0;
                this.optionGaugeT.series[0].data[0].value = Number(d.outRodEle) || 0;
                this.optionGaugeTh.series[0].data[0].value = Number(d.flow) || 0;
            },
            back: function () {
                if (history.length > 1) history.back();
                else location.href = '/MixingPile/Records/MixingPileRecord';
            },
            renderCharts: function () {
                return html2canvas(document.getElementById('chartPrint'), { backgroundColor: '#fff', scale: 2 });
            },
            chartPrint: function () {
                var vm = this;
                vm.renderCharts().then(function (canvas) {
                    var f = document.createElement('iframe');
                    f.style.cssText = 'position:fixed;right:0;bottom:0;width:0;height:0;border:0';
                    document.body.appendChild(f);
                    var w = f.contentWindow, d = w.document;
                    d.open();
                    d.write('<html><head><style>@page{size:landscape}body{margin:0}img{width:100%}</style></head><body><img></body></html>');
                    d.close();
                    var img = d.images[0];
                    img.onload = function () {
                        w.focus();
                        w.print();
                        setTimeout(function () { document.body.removeChild(f); }, 1000);
                    };
                    img.src = canvas.toDataURL('image/png');
                }, function () { vm.$message.error('打印失败'); });
            },
            chartDown: function () {
                var vm = this;
                vm.renderCharts().then(function (canvas) {
                    var doc = new window.jspdf.jsPDF({ orientation: 'landscape', unit: 'mm', format: 'a4' });
                    var pw = doc.internal.pageSize.getWidth(), ph = doc.internal.pageSize.getHeight();
                    var s = Math.min((pw - 20) / canvas.width, (ph - 20) / canvas.height), w = canvas.width * s, h = canvas.height * s;
                    doc.addImage(canvas.toDataURL('image/jpeg', 0.92), 'JPEG', (pw - w) / 2, (ph - h) / 2, w, h);
                    doc.save((vm.mixingPileRecord.pileNo || '') + '曲线图.pdf');
                }, function () { vm.$message.error('下载失败'); });
            },
            exportRecordDetail: function () {
                download((this.mixingPileRecord.pileNo || '') + '生产数据.csv', [
                    ['时间', 'recordTime'], ['深度(m)', 'depth'], ['段流量(L/min)', 'flow'], ['段浆量(L)', 'pulpvolume'],
                    ['段灰量(kg)', 'ashquantity'], ['段电流(A)', 'outRodEle'], ['平均速度(cm/min)', 'downUpSpeed'],
                    ['状态', this.getRunStateTextNew]
                ], this.recordDetailList, this);
            },
            exportRecordDetailReport: function () {
                download((this.mixingPileRecord.pileNo || '') + '报表数据.csv', [
                    ['深度(m)', 'depth'], ['0~0.25(m)', 'pulpvolume1'], ['0.25~0.5(m)', 'pulpvolume2'], ['0.5~0.75(m)', 'pulpvolume3'],
                    ['0.75~1(m)', 'pulpvolume4'], ['段浆量(L)', 'totalPulpvolume'], ['段灰量(kg)', 'totalAshquantity']
                ], this.recordDetailReportList, this);
            },
            getRunStateTextNew: function (row) {
                return (row && MixingPileRunState.texts[row.downUpStatus]) || '';
            },
            secondsFormat: function (seconds) {
                return seconds == null || seconds === '' || isNaN(seconds) ? '' : (seconds / 60).toFixed(2);
            },
            getOffsetValue: function (axis, angle) {
                return Math.max(-35, Math.min(35, (Number(angle) || 0) * 4));
            },
            mouseover: function () { this.showOper = true; },
            mouseleave: function () { this.showOper = false; this.showSpeedList = false; },
            mouseoverPoint: function () { $('.middle-round-tooltip').show(); },
            mouseleavePoint: function () { $('.middle-round-tooltip').hide(); },
            refresh: function () {
                this.pause();
                this.setCurrent(0);
            },
            play: function () {
                if (!this.recordDetailList.length) return;
                if (this.idx >= this.recordDetailList.length - 1) this.setCurrent(0);
                this.start = true;
                this.runTimer();
            },
            runTimer: function () {
                var vm = this;
                clearInterval(vm.timer);
                vm.timer = setInterval(function () {
                    if (vm.idx >= vm.recordDetailList.length - 1) vm.pause();
                    else vm.setCurrent(vm.idx + 1);
                }, SPEEDS[vm.speedText] || 500);
            },
            pause: function () {
                this.start = false;
                clearInterval(this.timer);
                this.timer = null;
            },
            selectSpeed: function () { this.showSpeedList = !this.showSpeedList; },
            selectedSpeed: function (text) {
                this.speedText = text;
                this.showSpeedList = false;
                if (this.start) this.runTimer();
            }
        }
    });
})();
