Vue.component('vue-chart', {
    props: { option: Object },
    render: function (h) { return h('div'); },
    mounted: function () {
        var t = this, c = t.chart = echarts.init(t.$el);
        t.resize = function () { c.resize(); };
        t.set(t.option, true);
        window.addEventListener('resize', t.resize);
        if (window.ResizeObserver) { t.ro = new ResizeObserver(t.resize); t.ro.observe(t.$el); }
    },
    watch: { option: { deep: true, handler: function (n, o) { this.set(n, n !== o); } } },
    methods: {
        set: function (o, notMerge) { if (o) { this.chart.resize(); this.chart.setOption(o, notMerge); } }
    },
    beforeDestroy: function () {
        window.removeEventListener('resize', this.resize);
        if (this.ro) this.ro.disconnect();
        this.chart.dispose();
    }
});
