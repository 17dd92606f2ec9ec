namespace Mslideshow
{
    /// <summary>
    /// Hands the word typed in the Serch dialog to the form that opened it.
    /// </summary>
    public static class DataClass
    {
        public static string SerchText;
    }
}
