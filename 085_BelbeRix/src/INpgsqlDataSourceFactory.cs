using Npgsql;

namespace BelbeRix
{
    /// <summary>
    /// Npgsql数据源工厂接口
    /// </summary>
    public interface INpgsqlDataSourceFactory
    {
        /// <summary>
        /// 获取或创建Npgsql数据源
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <returns>Npgsql数据源</returns>
        NpgsqlDataSource GetOrCreate(string connectionString);
    }
}
