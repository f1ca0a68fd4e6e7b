new Vue({
    el: '.app-layout-main',
    data: {
        loading: true,
        records: []
    },
    created: function () {
        var vm = this;
        $.getJSON('/api/ics/mixing-pile/mixing-pile-record', function (records) {
            vm.records = records;
            vm.loading = false;
        });
    },
    methods: {
        formatTime: function (time) {
            return time ? time.replace('T', ' ').substring(0, 19) : '';
        }
    }
});
