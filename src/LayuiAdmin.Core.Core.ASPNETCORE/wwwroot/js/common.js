// layui's extension modules: tableSelect and treetable (stand-ins in stubs/layui), echarts (the npm echarts)
layui.config({ base: '/stubs/layui/' }).extend({ tableSelect: 'tableSelect', treetable: 'treetable' });
layui.define(function (exports) { exports('echarts', window.echarts); });

// value of a query-string parameter of the page's own URL, "" when absent
function getparastr(name) {
    return new URLSearchParams(location.search).get(name) || "";
}
