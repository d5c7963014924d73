using System;
using System.Globalization;

namespace WelroVo.BimCore.Filtering.ParameterFilters.Rules
{
    /// <summary>
    /// How an element's value is compared with a condition's saved value.
    /// </summary>
    public enum ParameterFilterRule
    {
        Equal,
        NotEqual,
        Contains,
        Greater,
        Less
    }

    public static class ParameterFilterRules
    {
        /// <summary>
        /// Whether the rule holds between the value and the saved text: equal, not equal and contains compare the
        /// value's text; greater and less compare numbers and fail when either is not one.
        /// </summary>
        public static bool Holds(this ParameterFilterRule rule, object value, string savedValue)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
            switch (rule)
            {
                case ParameterFilterRule.Equal:
                    return text == savedValue;
                case ParameterFilterRule.NotEqual:
                    return text != savedValue;
                case ParameterFilterRule.Contains:
                    return text.Contains(savedValue);
                default:
                    return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number)
                           && double.TryParse(savedValue, NumberStyles.Float, CultureInfo.InvariantCulture, out double saved)
                           && (rule == ParameterFilterRule.Greater ? number > saved : number < saved);
            }
        }
    }
}
