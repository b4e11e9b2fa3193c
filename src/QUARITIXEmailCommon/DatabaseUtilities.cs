using System.Data.OleDb;

namespace QUARITIXEmailCommon
{
    public static partial class DatabaseUtilities
    {
        public static int InsertNewRecord(ref OleDbConnection connection, string contactID, string email, int emailID)
        {
            using (var cmd = new OleDbCommand("INSERT INTO QUARITIXOptOutContactList(ContactID,Email,EmailID,EmailIsFromNoSendList,EmailIsFromBlackList,EmailDomainIsFromBlackList) VALUES(?,?,?,?,?,?)", connection))
            {
                cmd.Parameters.AddWithValue("@ContactID", contactID);
                cmd.Parameters.AddWithValue("@Email", email);
                cmd.Parameters.AddWithValue("@EmailID", emailID);
                cmd.Parameters.AddWithValue("@EmailIsFromNoSendList", false);
                cmd.Parameters.AddWithValue("@EmailIsFromBlackList", false);
                cmd.Parameters.AddWithValue("@EmailDomainIsFromBlackList", false);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
