new Vue({
    el: '.app-layout-main',
    data: {
        loading: true,
        warnings: []
    },
    created: function () {
        var vm = this;
        $.getJSON('/api/ics/mixing-pile/mixing-pile-record/warning-list', function (warnings) {
            vm.warnings = warnings;
            vm.loading = false;
        });
    }
});
