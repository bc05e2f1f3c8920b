/*
 * Declares the data operations that controllers get for each entity type: building a query,
 * reading it as a grid result, and saving, updating and deleting rows. ISys_infoService adds no
 * member and only gives Sys_info its own injectable service type.
 */
using System.Linq.Expressions;
using FreeSql;
using VALRINOR.Core.Common;

namespace VALRINOR.Core.IServices
{
    /// <summary>
    /// 通用数据服务：表格、保存、修改、删除
    /// </summary>
    public interface IBaseService<T> where T : class
    {
        /// <summary>新的查询，调用方加条件、导航、排序</summary>
        ISelect<T> Select { get; }
        /// <summary>满足条件的全部行</summary>
        Task<VALRINORResult> GridAsync(Expression<Func<T, bool>> predicate);
        /// <summary>查询的第 page 页（limit 行一页，0 为全部）</summary>
        Task<VALRINORResult> GridAsync(ISelect<T> select, int page, int limit);
        /// <summary>id 为空时新增（新 id、create_time），否则按 id 修改</summary>
        Task<int> SaveAsync(T entity);
        /// <summary>按主键修改非空的字段</summary>
        Task<int> UpdateAsync(T entity);
        /// <summary>
        /// Deletes every row the predicate matches and returns how many were removed.
        /// </summary>
        Task<int> DeleteAsync(Expression<Func<T, bool>> predicate);
    }

    public interface ISys_infoService : IBaseService<VALRINOR.Core.Models.Sys_info>
    {
    }
}
