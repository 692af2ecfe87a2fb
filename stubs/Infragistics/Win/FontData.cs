// Stand-in for Infragistics.Win.FontData: the font settings of an appearance.
namespace Infragistics.Win
{
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }

        public DefaultableBoolean Italic { get; set; }

        /// <summary>
        /// Bold as the designer stores it ("True", "False" or "Default").
        /// </summary>
        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)System.Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        public DefaultableBoolean Underline { get; set; }

        /// <summary>
        /// Underline as the designer stores it ("True", "False" or "Default").
        /// </summary>
        public string UnderlineAsString
        {
            get { return Underline.ToString(); }
            set { Underline = (DefaultableBoolean)System.Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        public string Name { get; set; }
}
}
