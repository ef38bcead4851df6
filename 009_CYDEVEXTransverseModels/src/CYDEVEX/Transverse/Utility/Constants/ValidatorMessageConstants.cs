/*
 * Holds fixed English validation error texts as compile-time string constants that other code can
 * reuse by name.
 */
namespace CYDEVEX.Transverse.Utility.Constants
{
    public class ValidatorMessageConstants
    {
        public const string NotEmpty = "This field can not be empty";
        public const string NotNull = "This field can not be null";
        /// <summary>
        /// The braced tokens are literal text here, and nothing in this class fills them in.
        /// </summary>
        public const string NotValue = "The value {PropertyValue} is not allowed";
        public const string GreaterThan = "The value {PropertyValue} must be greater than {ComparisonValue}";
        public const string LessThan = "The value {PropertyValue} must be less than {ComparisonValue}";
    }
}
