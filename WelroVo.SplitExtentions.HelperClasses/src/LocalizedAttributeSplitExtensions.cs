/*
 * Description attribute whose text is built when read: the key stored by the base class goes to
 * Localization.GetString along with a default value, and the result is wrapped in a prefix and
 * postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace WelroVo.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave only the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey,
            defaultValue,
            "", "")
        {
        }


        /// <summary>
        /// Rebuilt on every read, not cached; with prefix "(" and postfix ")" the result is "(" +
        /// looked-up text + ")".
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
    }
}
