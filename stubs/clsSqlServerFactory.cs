// Stand-in for SQL Server, which can't run here: a DbProviderFactory that hands the work to SQLite
// through Mono's "Mono.Data.Sqlite" factory, and reads SQL Server's database..table as that table of
// its one SQLite file. Register it under system.data/DbProviderFactories and name it as the
// connection's provider.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace tsSqlServerStandIn
{
    public sealed class clsSqlServerFactory : DbProviderFactory
    {
        public static readonly clsSqlServerFactory Instance = new clsSqlServerFactory();

        private static DbProviderFactory Sqlite
        {
            get { return DbProviderFactories.GetFactory("Mono.Data.Sqlite"); }
        }

        public override DbConnection CreateConnection()
        {
            return Sqlite.CreateConnection();
        }

        public override DbCommand CreateCommand()
        {
            return Sqlite.CreateCommand();
        }

        public override DbParameter CreateParameter()
        {
            return Sqlite.CreateParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new clsSqlServerDataAdapter();
        }
    }

    public sealed class clsSqlServerDataAdapter : DbDataAdapter
    {
        protected override int Fill(DataTable[] dataTables, int startRecord, int maxRecords, IDbCommand command, CommandBehavior behavior)
        {
            command.CommandText = Regex.Replace(command.CommandText, @"(\[\w+\]|\w+)\.\.", "");
            return base.Fill(dataTables, startRecord, maxRecords, command, behavior);
        }
    }
}
