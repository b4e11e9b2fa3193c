/*
 * Supplies the fixed list of frame values shown as a drop-down for a string property in a property
 * grid. GetStandardValuesSupported turns the list on, and the non-exclusive answer still lets a
 * value outside the list be typed.
 */
namespace TA.ElementProperties;

using System.ComponentModel;

public class FrameConverter :StringConverter {
    private string[] frameArray;

    public FrameConverter() {
        frameArray = ["void", "above", "below", "hSides", "vSides", "lhs", "rhs", "box", "border"];
    }

    public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
        return new(frameArray);
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
        return false;
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
        return true;
    }
}
