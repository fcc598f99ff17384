using System;

namespace Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT
{
    public partial class CBKEAdptDocMngWrap:IDisposable
    {
        private unsafe CBKEAdptDocMng* m_pclsCBKEAdptDocMng;

        public static void DisConnect()
        {
            CBKEAdptDocMng.DisConnect();
        }

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseDocMng();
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
