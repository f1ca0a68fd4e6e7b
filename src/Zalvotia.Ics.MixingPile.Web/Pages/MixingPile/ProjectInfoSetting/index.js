new Vue({
    el: '.app-layout-main',
    data: {
        projectInfo: { name: '', remark: '' }
    },
    created: function () {
        var vm = this;
        $.getJSON('/api/ics/mixing-pile/project-info', function (projectInfo) {
            vm.projectInfo = projectInfo;
        });
    },
    methods: {
        save: function () {
            var vm = this;
            $.ajax({
                url: '/api/ics/mixing-pile/project-info',
                type: 'PUT',
                contentType: 'application/json',
                data: JSON.stringify(vm.projectInfo)
            }).done(function () {
                vm.$message.success('保存成功');
            });
        }
    }
});
