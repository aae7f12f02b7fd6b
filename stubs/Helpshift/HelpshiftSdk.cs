// Stand-in for the helpdesk SDK (the Helpshift Unity plugin): only the members the client calls.
// No helpdesk is reached: the SDK keeps the metadata it was given, and showing the conversation
// screen prints a line.
using System;
using System.Collections.Generic;

namespace Helpshift
{
    public class HelpshiftSdk
    {
        static HelpshiftSdk instance;

        public static HelpshiftSdk getInstance()
        {
            if (instance == null)
                instance = new HelpshiftSdk();
            return instance;
        }

        /// <summary>
        /// The metadata last sent with updateMetaData.
        /// </summary>
        public Dictionary<string, object> MetaData { get; private set; }

        public void updateMetaData(Dictionary<string, object> metaData)
        {
            MetaData = metaData;
        }

        /// <summary>
        /// Opens the player's conversation with the support team.
        /// </summary>
        public void showConversation()
        {
            Console.WriteLine("Helpshift: conversation shown");
        }
    }
}
