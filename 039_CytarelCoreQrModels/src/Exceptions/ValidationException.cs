using System;
using Cytarel.Core.Qr.Models.Enums;

namespace Cytarel.Core.Qr.Models.Exceptions
{
    /// <summary>
    /// A QR bill field that breaks the Swiss QR bill rules.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string field, string message, ValidationType type = ValidationType.Error)
            : base(field + ": " + message)
        {
            Field = field;
            Type = type;
        }

        public string Field { get; }

        public ValidationType Type { get; }
    }
}
