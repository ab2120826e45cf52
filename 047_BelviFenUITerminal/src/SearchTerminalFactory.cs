/*
 * Picks the search implementation: SearchAndroidTerminal when isAndroid is true, otherwise the UDP
 * broadcast searcher, returned as ISearchTerminal.
 */
using BelviFen.UI.Interfaces;

namespace BelviFen.UI.Terminal
{
    public class SearchTerminalFactory
    {
        public static ISearchTerminal CreateInstance(bool isAndroid)
        {
            ISearchTerminal se = default(ISearchTerminal);
            if (isAndroid)
            {
                se = new SearchAndroidTerminal();
            }
            else
            {
                se = new SearchLinuxTerminal();
            }

            return se;
        }
    }
}
