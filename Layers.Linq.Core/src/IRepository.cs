using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Layers.Linq.Core
{
    /// <summary>
    /// Common repository contract for reading, writing and transactions; it is disposable, so
    /// callers own its lifetime.
    /// </summary>
    public interface IRepository : IDisposable
    {
        /// <summary>
        /// Creation time of this repository instance.
        /// </summary>
        DateTime CreateDate { get; }

        /// <summary>
        /// Deletes every row of T matching the predicate.
        /// </summary>
        void Delete<T>(System.Linq.Expressions.Expression<Func<T, bool>> lambda) where T : class;

        /// <summary>
        /// Queryable access to the rows of T.
        /// </summary>
        IQueryable<T> GetTable<T>() where T : class;
        /// <summary>
        /// 读数据（AsTracking()表示可追踪）
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        IQueryable<T> ReadTable<T>() where T : class;

        /// <summary>
        /// 执行查询一个视图
        /// </summary>
        /// <typeparam name="T">实体类</typeparam>
        /// <param name="args">参数</param>
        /// <returns></returns>
        IQueryable<T> FunView<T>(params object[] args) where T : class;

        /// <summary>
        /// 添加新的实体到数据库
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="entity"></param>
        int Insert<T>(T entity) where T : class;

        /// <summary>
        /// 批量增加新的元素集合到实体
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="entities"></param>
        void Insert<T>(IEnumerable<T> entities) where T : class;

        /// <summary>
        /// 批量增加新的元素集合到实体
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="entities"></param>
        void Insert<T>(params T[] entities) where T : class;

        /// <summary>
        /// 更新新的实体到数据库
        /// </summary>
        /// <typeparam name="T">实体类</typeparam>
        /// <param name="entity">要更新的实体</param>
        /// <param name="lambda">提取条件</param>
        void Update<T>(object entity, System.Linq.Expressions.Expression<Func<T, bool>> lambda) where T : class;

        /// <summary>
        /// 开启事务
        /// </summary>
        /// <returns></returns>
        IDbContextTransaction BeginTransaction();

        /// <summary>
        /// 开启事务，可定义事务的隔离级别
        /// </summary>
        /// <returns></returns>
        IDbContextTransaction BeginTransaction(IsolationLevel level);

        /// <summary>
        /// 执行一个命令（比如应用于删除、修改操作）
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parameters"></param>
        /// <returns>影响行数</returns>
        int Command(string command, params object[] parameters);
    }
}
