new Vue({
    el: '.app-layout-main',
    data: {
        loading: true,
        days: []
    },
    created: function () {
        var vm = this;
        $.getJSON('/api/ics/mixing-pile/mixing-pile-record/day-report-list', function (days) {
            vm.days = days;
            vm.loading = false;
        });
    }
});
