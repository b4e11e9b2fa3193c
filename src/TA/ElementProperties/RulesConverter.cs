namespace TA.ElementProperties;

using System.ComponentModel;

/// <summary>
/// Suggests the table rules keywords in the property grid.
/// </summary>
public class RulesConverter :StringConverter {
    private string[] rulesArray;

    public RulesConverter() {
        rulesArray = ["none", "groups", "rows", "cols", "all"];
    }

    public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
        return new(rulesArray);
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
        return false;
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
        return true;
    }
}
