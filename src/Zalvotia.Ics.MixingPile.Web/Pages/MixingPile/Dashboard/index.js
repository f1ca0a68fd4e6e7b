new Vue({
    el: '.app-layout-main',
    data: {
        figures: []
    },
    created: function () {
        var vm = this;
        $.when(
            $.getJSON('/api/ics/mixing-pile/mixing-pile-client'),
            $.getJSON('/api/ics/mixing-pile/mixing-pile-record'),
            $.getJSON('/api/ics/mixing-pile/mixing-pile-record/warning-list')
        ).done(function (clients, records, warnings) {
            var today = new Date(), pad = function (n) { return n < 10 ? '0' + n : n; };
            var day = today.getFullYear() + '-' + pad(today.getMonth() + 1) + '-' + pad(today.getDate());
            var sum = function (name) {
                return Math.round(records[0].reduce(function (total, record) { return total + record[name]; }, 0) * 100) / 100;
            };
            vm.figures = [
                { title: '设备数', value: clients[0].length },
                { title: '今日桩数', value: records[0].filter(function (record) { return record.beginTime.indexOf(day) === 0; }).length },
                { title: '累计桩长(m)', value: sum('sumDepth2') },
                { title: '累计灰量(kg)', value: sum('sumAshquantity') },
                { title: '预警数', value: warnings[0].length }
            ];
        });
    }
});
