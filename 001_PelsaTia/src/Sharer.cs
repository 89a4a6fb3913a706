/*
 * Offers a static Share call for text and a URL, which does nothing.
 */
namespace PelsaTia
{
    public class Sharer
    {
        public static void Share(string text, string url)
        {
        }
    }
}
