namespace GameBot
{
    /// <summary>
    /// A combo box entry: Text is shown, Value is kept.
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
