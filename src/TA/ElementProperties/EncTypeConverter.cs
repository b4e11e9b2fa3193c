using System.ComponentModel;
/// <summary>
/// Summary description for EncTypeConverter.
/// </summary>
namespace TA.ElementProperties
{
	/// <summary>
	/// Supplies a drop-down of form encoding types for a string property in the property grid.
	/// </summary>
	public class EncTypeConverter : StringConverter
	{
		string[] enctypeArray = {"application/x-www-form-urlencoded"};

		//Create the list of strings
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new TypeConverter.StandardValuesCollection(enctypeArray);
		}

		//allow to enter a new value
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// False lets the user type an encoding that is not in the list.
			return false;
		}

		//have a bulletlist to select from, is false you only have an editbox
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
	}
}
