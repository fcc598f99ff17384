/*
 * Data classes holding values exchanged with the adapter, mostly as public fields with no
 * behaviour. CBKEAdptGRFileInfo builds a tree through its child list. CBKEAdptAlarmDefInfo keeps a
 * table flattened row by row in ListAttrValue. In that table, Size is the row count, and the
 * column count and cell lookup are derived from those two values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT
{
    /// <summary>
    /// Marked serializable so instances can pass through .NET serialization; nMsgType takes a
    /// msgType value.
    /// </summary>
    [Serializable]
    public class CBKEAdptMsgInfo
    {
        public msgType		nMsgType;
        public string strMessage;
    }

    public class CBKEAdptWinRefTbl
    {
        public string   strRefWinName;     //参照する画面名
        public refTagType nTypRefWind;     //参照する画面に参照するタグの種類       
    }
    public class CBKEAdptRegInfo
    {
        public string strName;
        public regType nType;
        public string strValue;
    }

    public class CBKEAdptGRFileInfo
    {
        /// <summary>
        /// Typed as the base Enum, so any enum value can be stored here.
        /// </summary>
        public Enum grType;
        public string strWinType;
        public string strName;
        public string strPath;
        public List<CBKEAdptGRFileInfo> listChild;
        public CBKEAdptGRFileInfo()
        {
            // The child list starts empty, so a new node is a leaf and can be added to at once.
            listChild = new List<CBKEAdptGRFileInfo>();
        }
    }

    public class CBKEAdptUserInfo
    {
        public string   strUserName;
        public string   strAccessed;
        public uint     nUserGrpNo;      // Groupの番号
    }

    public class CBKEAdptUserGroupInfo
    {
        public string   strUserGroupName;    // グループ名 
        public string   strIncPrcMsg;        // プロセスメッセージ表示する
        public string   strExcPrcMsg;        // プロセスメッセージ表示しない
        public string   strIncSysMsg;        // システムメッセージ表示する
        public string   strExcSysMsg;        // システムメッセージ表示しない
        public string   strIncAck;           // 確認できる
        public string   strExcAck;           // 確認できない
        public UInt32   nIndex;              // インデックスNO
    }

    public class CBKEAdptStationInfo
    {
        public string strStationName;    // ステーション名
        public UInt32 nStnNo;           // ステーション番号 
        public string strDescription;    // ステーション説明  
    }

    public class CBKEAdpAlarmStatus
    {
        public UInt16 nTable;   // テーブルNO
        public string strAccessed; //アクセス権
        public UInt32 nIndex;   //デフォルトインデックスNO
    }

    public class CBKEAdptEdfCAMSMsgMonitor
    {
        public string strAtrrName;
        public string strDefaultValue;
    }

    public class  CBKEAdptEdfCAMSMsgMonitorOption
    {
        public UInt32  nMessageTimestampMsec;
    }

    public class CBKEAdptPlantInfo
    {
        public string strPlantName;  // プラント名称
        public Int16 nPlantNo;       // プラント番号
        public Int16 nParentNo;     // 親プラント番号
    }

    public class CBKEAdptProjectInfo
    {
        public string strProjectName;    // プロジェクト名称
        public string strProjectID;      // プロジェクトＩＤ
    }

    public class CBKEAdptAlarmDefInfo
    {
        public List<string> ListAttrName;
        public List<string> ListAttrValue;
        /// <summary>
        /// Number of rows; LineCount returns it unchanged.
        /// </summary>
        public uint Size;
        public CBKEAdptAlarmDefInfo()
        {
            ListAttrName = new List<string>();
            ListAttrValue = new List<string>();
            Size = 0;
        }

        public int ColumCount
        {
            get
            {
                // A Size of zero returns 0 instead of dividing by zero.
                if (Size != 0)
                {
                    // Integer division: 12 values with Size 3 gives 4 columns, while 10 values
                    // with Size 3 gives 3.
                    return (int)((uint)ListAttrValue.Count / Size);
                }
                return 0;
            }
        }

        public int LineCount
        {
            get
            {
                return (int)Size;
            }
        }

        public string GetValue(int line,int colum)
        {
            int index = ColumCount * line + colum;
            if(index >=0 && index < ListAttrValue.Count)
                return ListAttrValue[index];
            return string.Empty;
        }
    }
}
