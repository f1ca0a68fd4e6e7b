new Vue({
    el: '.app-layout-main',
    data: {
        clients: []
    },
    created: function () {
        this.load();
        setInterval(this.load, 10000);
    },
    methods: {
        // Each device with its latest record; the record list comes newest first.
        load: function () {
            var vm = this;
            $.when($.getJSON('/api/ics/mixing-pile/mixing-pile-client'), $.getJSON('/api/ics/mixing-pile/mixing-pile-record'))
                .done(function (clients, records) {
                    vm.clients = clients[0].map(function (client) {
                        client.record = records[0].find(function (record) {
                            return record.equipmentCode === client.code;
                        });
                        return client;
                    });
                });
        }
    }
});
