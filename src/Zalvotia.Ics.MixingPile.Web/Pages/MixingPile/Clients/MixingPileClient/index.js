new Vue({
    el: '.app-layout-main',
    data: {
        loading: true,
        clients: []
    },
    created: function () {
        this.load();
    },
    methods: {
        load: function () {
            var vm = this;
            vm.loading = true;
            $.getJSON('/api/ics/mixing-pile/mixing-pile-client', function (clients) {
                vm.clients = clients;
                vm.loading = false;
            });
        },
        // A modal's form posts to its own page; its 204 closes the modal and reloads the table.
        openModal: function (url) {
            var vm = this;
            $.get(url, function (html) {
                var $form = $('<div>').html(html).children('form').appendTo('body');
                var modal = new bootstrap.Modal($form[0]);
                $form.on('hidden.bs.modal', function () {
                    $form.remove();
                });
                $form.on('submit', function (e) {
                    e.preventDefault();
                    $.post($form.attr('action'), $form.serialize()).done(function () {
                        modal.hide();
                        vm.load();
                    }).fail(function (xhr) {
                        vm.$message.error(xhr.responseText || '保存失败');
                    });
                });
                modal.show();
            });
        }
    }
});
