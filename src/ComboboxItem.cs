namespace Invetario_Retaguarda
{
    /// <summary>
    /// Combo entry that shows Text and carries Value, such as an operator's name and ID.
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
