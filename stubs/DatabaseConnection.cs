// Stand-in for the product's named database connections: a member's DSN name is reached
// through the ODBC data source of that name.
namespace DatabaseConnection
{
	public class ConnectionStringList
	{
		public string GetConnectionString(string dsnName) { return "DSN=" + dsnName; }
	}
}
