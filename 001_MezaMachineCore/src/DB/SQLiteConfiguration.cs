using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;

namespace MezaMachineCore.DB
{
    /// <summary>
    /// DBToolと同じアセンブリにあるため、EF6が自動で読み込む設定。
    /// netstandard2.0版のSQLiteConnectionはDbProviderFactoryを返さないので、ここで答える。
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            this.SetProviderFactoryResolver(new SQLiteProviderFactoryResolver());
        }

        /// <summary>
        /// SQLiteConnectionにはSQLiteFactoryを、それ以外は接続自身のFactoryを返す
        /// </summary>
        private class SQLiteProviderFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                if (connection is SQLiteConnection)
                {
                    return SQLiteFactory.Instance;
                }

                return DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
