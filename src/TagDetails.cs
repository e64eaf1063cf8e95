namespace xColorScheme
{
    using System.Windows.Forms;

    /// <summary>
    /// Held in each slot panel's Tag: the slot's label and the scheme's ColorItem it shows.
    /// </summary>
    public class TagDetails
    {
        // Properties
        public Label Label
        {
            get;
            set;
        }

        public ColorItem ColorItem
        {
            get;
            set;
        }
    }
}
