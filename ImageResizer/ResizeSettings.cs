/*
 * Named string settings, where a missing key reads as null, meaning unset.
 */
using System.Collections.Specialized;

namespace ImageResizer
{
    public class ResizeSettings : NameValueCollection
    {
    }
}
