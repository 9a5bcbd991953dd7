namespace PokerHandsDroid
{
    /// <summary>
    /// One hand in the list: LineOne is its name, LineTwo the short summary shown in its row, and
    /// LineThree the long description shown on the detail screen.
    /// </summary>
    public class ItemViewModel
    {
        public string LineOne { get; set; }
        public string LineTwo { get; set; }
        public string LineThree { get; set; }
    }
}
