/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace ZenvaVex
{
    public class chkNewVersion
    {
        public chkNewVersion()
        {
        }
    }
}
