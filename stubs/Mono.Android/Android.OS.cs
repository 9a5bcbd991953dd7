// A plain stand-in for the Android framework's Android.OS, on plain .NET: only what the app calls.

namespace Android.OS
{
    /// <summary>
    /// The saved state handed to OnCreate; the stand-in starts every activity afresh, with none.
    /// </summary>
    public class Bundle
    {
    }
}
