/*
 * Stand-in for the third-party layui extension "tableSelect" (a table picker), which no package registry
 * serves. Written from its callers: render({elem, checkedKey, searchKey, searchPlaceholder,
 * table: {url, cols, limit, ...}, done(elem, {data: rows})}). A click on elem opens a panel under it with a
 * search box and a layui table of url's rows (paged); a search reloads the table with
 * where {searchKey or 'keyword': text}; "选择" (or a double-clicked row) hands the picked rows to done and
 * closes the panel. Rows whose checkedKey was picked before come up checked.
 */
layui.define(['table', 'jquery'], function (exports) {
    var $ = layui.jquery, table = layui.table, index = 0;

    exports('tableSelect', {
        render: function (opt) {
            var elem = $(opt.elem);
            elem.off('click.tableSelect').on('click.tableSelect', function (e) {
                e.stopPropagation();
                $('.tableSelect-panel').remove();
                var id = 'tableSelect' + (++index), picked = (elem.attr('ts-selected') || '').split(',');
                var panel = $('<div class="tableSelect-panel" style="position:absolute;z-index:19891020;background:#fff;'
                    + 'border:1px solid #e6e6e6;box-shadow:0 2px 8px rgba(0,0,0,.15);padding:10px;width:640px;max-width:95vw">'
                    + '<div><input class="layui-input" style="display:inline-block;width:240px" placeholder="'
                    + (opt.searchPlaceholder || '关键词搜索') + '"> '
                    + '<button type="button" class="layui-btn layui-btn-sm" lay-event="search">搜索</button>'
                    + '<button type="button" class="layui-btn layui-btn-sm layui-btn-normal" lay-event="pick" style="float:right">选择</button></div>'
                    + '<table id="' + id + '" lay-filter="' + id + '"></table></div>').appendTo('body');
                var off = elem.offset();
                panel.css({ top: off.top + elem.outerHeight() + 2,
                    left: Math.max(0, Math.min(off.left, $(document).width() - panel.outerWidth() - 5)) });
                panel.on('click', function (e) { e.stopPropagation(); });
                $(document).one('click', function () { panel.remove(); });

                table.render($.extend({ page: true, limit: 10, height: 315 }, opt.table, {
                    elem: '#' + id,
                    parseData: function (res) {
                        layui.each(res.data, function (i, row) {
                            if (picked.indexOf(String(row[opt.checkedKey])) > -1) row.LAY_CHECKED = true;
                        });
                        return res;
                    }
                }));

                function search() {
                    var where = {};
                    where[opt.searchKey || 'keyword'] = panel.find('input.layui-input').val();
                    table.reload(id, { where: where, page: { curr: 1 } });
                }
                function pick(rows) {
                    panel.remove();
                    elem.attr('ts-selected', $.map(rows, function (row) { return row[opt.checkedKey]; }).join(','));
                    opt.done && opt.done(elem, { data: rows });
                }
                panel.find('[lay-event=search]').on('click', search);
                panel.find('input.layui-input').on('keydown', function (e) { if (e.keyCode === 13) search(); });
                panel.find('[lay-event=pick]').on('click', function () { pick(table.checkStatus(id).data); });
                table.on('rowDouble(' + id + ')', function (obj) { pick([obj.data]); });
            });
        }
    });
});
