/*
 * Reports a canonical phone model; the getter always returns null.
 */
namespace PelsaTia
{
    public class PhoneName
    {
        public static string CanonicalModel
        {
            get
            {
                return null;
            }
        }
    }
}
