// Stand-in for the few Windows Phone 7.1 (Silverlight) types that the view models use, so that they
// build and run on .NET here. It is not the phone's runtime: on the phone, System.Windows.dll
// supplies these types and this file is not compiled.
namespace System.Windows
{
    /// <summary>Whether an element is shown: the phone's Visibility, its two values.</summary>
    public enum Visibility
    {
        Visible,
        Collapsed
    }
}

namespace System.Net
{
    /// <summary>The phone's HttpUtility, handing on to .NET's WebUtility.</summary>
    public static class HttpUtility
    {
        public static string UrlEncode(string url)
        {
            return WebUtility.UrlEncode(url);
        }
    }
}
