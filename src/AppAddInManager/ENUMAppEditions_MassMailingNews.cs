namespace AppAddInManager
{
    // Cast from QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews: the values stay in step with it.
    public enum ENUMAppEditions_MassMailingNews
    {
        Free, FreeEditionUpdate, FreeLimited, Evaluation
    }
}
