// Stand-in for JRO (Jet and Replication Objects): CompactDatabase copies the source database file,
// compacted, into the destination file (SQLite VACUUM INTO), both named by Jet connection strings.
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace JRO
{
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }

    public class JetEngineClass : JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            using (SqliteConnection source = new SqliteConnection("Data Source=" + OleDbConnection.DataSource(SourceConnection) + ";Version=3;FailIfMissing=True;Journal Mode=Wal;"))
            {
                source.Open();
                SqliteCommand vacuum = new SqliteCommand("VACUUM INTO ?", source);
                vacuum.Parameters.Add(new SqliteParameter { Value = OleDbConnection.DataSource(Destconnection) });
                vacuum.ExecuteNonQuery();
            }
        }
    }
}
