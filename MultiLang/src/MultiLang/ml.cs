namespace MultiLang
{
    /// <summary>
    /// String lookup that the translation add-in generates: the display text for a string id in
    /// the current UI language. No translated string tables ship with this copy, so the default
    /// text given with the id is the text in every language.
    /// </summary>
    static class ml
    {
        public static string ml_string(int StringID, string Text)
        {
            return Text;
        }
    }
}
