/*
 * Implements the generic data service over the shared IFreeSql, finding fields through reflection
 * on property names. Grid reads count all matches before paging. SaveAsync chooses between insert
 * and update by whether the string id is filled, and Sys_infoService is the same service fixed to
 * Sys_info.
 */
using System.Linq.Expressions;
using FreeSql;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.Services
{
    public class BaseService<T> : IBaseService<T> where T : class
    {
        /// <summary>
        /// These columns are left out of updates, so saving an existing row keeps its creation
        /// values.
        /// </summary>
        private static readonly string[] CreateColumns = { "create_time", "create_id" };
        protected readonly IFreeSql _fsql;

        public BaseService(IFreeSql fsql)
        {
            _fsql = fsql;
        }

        public ISelect<T> Select => _fsql.Select<T>();

        public Task<VALRINORResult> GridAsync(Expression<Func<T, bool>> predicate) => GridAsync(Select.Where(predicate), 0, 0);

        public async Task<VALRINORResult> GridAsync(ISelect<T> select, int page, int limit)
        {
            // count is taken before Page, so it is the total of all matches. For example, 45 rows
            // read with page 2 and limit 20 give a count of 45 and rows 21 to 40.
            var list = await select.Count(out var count).Page(page, limit).ToListAsync();
            return VALRINORResult.Grid(count, list);
        }

        public async Task<int> SaveAsync(T entity)
        {
            var id = typeof(T).GetProperty("id");
            // This needs a string property named id; a null or empty id means a new row.
            if (!string.IsNullOrEmpty((string)id.GetValue(entity)))
                return await _fsql.Update<T>().SetSource(entity).IgnoreColumns(CreateColumns).ExecuteAffrowsAsync();
            id.SetValue(entity, Guid.NewGuid().ToString());
            typeof(T).GetProperty("create_time")?.SetValue(entity, DateTime.Now);
            return await _fsql.Insert(entity).ExecuteAffrowsAsync();
        }

        public Task<int> UpdateAsync(T entity) => _fsql.Update<T>().SetSourceIgnore(entity, value => value == null).ExecuteAffrowsAsync();

        public Task<int> DeleteAsync(Expression<Func<T, bool>> predicate) => _fsql.Delete<T>().Where(predicate).ExecuteAffrowsAsync();
    }

    public class Sys_infoService : BaseService<Sys_info>, ISys_infoService
    {
        public Sys_infoService(IFreeSql fsql) : base(fsql)
        {
        }
    }
}
