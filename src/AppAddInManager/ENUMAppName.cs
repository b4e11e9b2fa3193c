namespace AppAddInManager
{
    public enum ENUMAppName { MassMailingNews, MassMailingNews2007 }
}
