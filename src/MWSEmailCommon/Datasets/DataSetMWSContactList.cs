using System;

namespace MWSEmailCommon.Datasets
{
    // The older list format: the same contact table under the older data set name.
    [Serializable]
    public partial class DataSetMWSContactList : QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactList
    {
        public DataSetMWSContactList() { DataSetName = "DataSetMWSContactList"; }
    }
}
