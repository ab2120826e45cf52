/*
 * Maps a terminal's category to the SDK class that drives it and logs any construction failure
 * before passing it on.
 */
using System;
using BelviFen.Entities.Terminals;
using BelviFen.SDKFactory.SDKS;

namespace BelviFen.SDKFactory {
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)

    public class GetSDK {
        /// <summary>
        /// Categories 1, 3 and any unlisted value give a StandaloneSDK and 2 gives a PullSDK; 4 and
        /// 11 leave sdk null, so for a category-4 terminal the caller receives null and must check
        /// for it.
        /// </summary>
        public static BaseSDK CreatSDK(Terminal terminal) {
            BaseSDK sdk = null;
            try {
                switch (terminal.terminal_category) {
                    case 1:
                        sdk = new StandaloneSDK(terminal);
                        break;

                    case 2:
                        sdk = new SDKS.PullSDK(terminal);
                        break;

                    case 3:
                        sdk = new StandaloneSDK(terminal);
                        break;

                    case 4:
                        break;

                    case 11:
                        break;

                    default:
                        sdk = new StandaloneSDK(terminal);
                        break;
                }
            } catch (Exception e) {
                // Only the exception message is logged; the exception is then rethrown to the
                // caller.
                BelviFen.Log.LogHelper.Error(e.Message);
                throw e;
            }

            return sdk;
        }
    }
}
