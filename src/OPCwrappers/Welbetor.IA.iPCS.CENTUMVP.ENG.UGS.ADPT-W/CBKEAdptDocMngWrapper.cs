/*
 * Owns an unmanaged block of sizeof(CBKEAdptDocMng) bytes, allocated in the constructor and freed
 * by Dispose. The static constructor, on first use of the type, registers DisConnect with the
 * module uninitializer. That way CBKEAdptDocMng.DisConnect runs when the domain unloads or the
 * process exits.
 */
using System;
using System.Runtime.InteropServices;

namespace Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT
{
    public partial class CBKEAdptDocMngWrap:IDisposable
    {
        private unsafe CBKEAdptDocMng* m_pclsCBKEAdptDocMng;

        static CBKEAdptDocMngWrap()
        {
            CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler((source, arguments) => DisConnect());
        }

        public unsafe CBKEAdptDocMngWrap()
        {
            // Raw memory from AllocHGlobal; nothing is run on the block to set its contents.
            m_pclsCBKEAdptDocMng = (CBKEAdptDocMng*)Marshal.AllocHGlobal(sizeof(CBKEAdptDocMng));
        }

        public static void DisConnect()
        {
            CBKEAdptDocMng.DisConnect();
        }

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
            // The block is freed only on the disposing path.
            if (disposing)
            {
                ReleaseDocMng();
            }
        }

        private unsafe void ReleaseDocMng()
        {
            if (m_pclsCBKEAdptDocMng != null)
            {
                Marshal.FreeHGlobal((IntPtr)m_pclsCBKEAdptDocMng);
                // Nulling the pointer makes a second Dispose a no-op.
                m_pclsCBKEAdptDocMng = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
