// Stand-in for the native CENTUM VP engineering adapter (C++ classes CBKEAdptDocMng and
// CBKEAdptProcessAlarmDefReader), which talks to the engineering server and can't be had here.
// It holds only the members the wrappers call.
using System;

namespace Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT
{
    public struct CBKEAdptDocMng
    {
        public static void DisConnect()
        {
            Console.WriteLine("CBKEAdptDocMng: engineering-server connection closed");
        }
    }

    public struct CBKEAdptProcessAlarmDefReader
    {
    }
}
