namespace GetSQLDataWithNET2
{
    // Where the open contact list lives: the list file (0) or a SQL Server table (1).
    public enum DatabaseTypeEnum { QUARITIX_DATABASE, SQL_SERVER_DATABASE }
}
