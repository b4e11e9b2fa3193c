namespace ZalriTro.Properties {
    // Strongly-typed resource class for the message head and foot texts (ResourcesMessageHeadAndFoot.resx).
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ResourcesMessageHeadAndFoot {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ZalriTro.Properties.ResourcesMessageHeadAndFoot", typeof(ResourcesMessageHeadAndFoot).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string PoweredByQUARITIX {
            get {
                return ResourceManager.GetString("PoweredByQUARITIX");
            }
        }
    }
}
