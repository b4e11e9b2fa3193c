using System;
using System.Collections.Generic;

namespace EmailSender
{
    // The XML document of exported or imported contacts (selected rows), read and written with XmlSerializer.
    [Serializable]
    public partial class ExternalData
    {
        public List<ExtAddress> Addresses = new List<ExtAddress>();

        public void AddAddress(ExtAddress address) => Addresses.Add(address);
    }
}
