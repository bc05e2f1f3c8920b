/*
 * Stand-in for the third-party layui extension "treetable", which no package registry serves.
 * Written from its callers: the list pages load the module and call nothing of it.
 */
layui.define(function (exports) {
    exports('treetable', {});
});
