namespace QUARITIXAddInManager
{
    public enum ENUMLanguageList { English, French, Spanish }
}
