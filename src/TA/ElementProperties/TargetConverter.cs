namespace TA.ElementProperties;

using System.ComponentModel;

/// <summary>
/// Suggests the link target keywords in the property grid.
/// </summary>
public class TargetConverter :StringConverter {
    private string[] targetArray;

    public TargetConverter() {
        targetArray = ["_blank", "_parent", "_self", "_top"];
    }

    public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
        return new(targetArray);
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
        return false;
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
        return true;
    }
}
