using System;
using System.Text.RegularExpressions;

namespace QUARITIXEmailCommon
{
    // The checks the import and edit code applies to a value before it goes into a typed column.
    public partial class ValidationDataType
    {
        static readonly Regex EmailForm = new Regex(@"^[a-zA-Z0-9_\-\.\+']+@(\[[0-9]{1,3}(\.[0-9]{1,3}){3}\]|([a-zA-Z0-9\-]+\.)+[a-zA-Z]{2,})$");

        public bool IsValidBoolean(string value) => bool.TryParse(value, out _);

        public bool IsValidInteger(string value) => int.TryParse(value, out _);

        public bool IsValidDate(object value) => value is DateTime || (value != null && value != DBNull.Value && DateTime.TryParse(value.ToString(), out _));

        public bool IsValidEmail(string value) => value != null && !value.Contains("..") && EmailForm.IsMatch(value.Trim());
    }
}
