using System;
using System.Windows.Forms;
using static RAUtilCS.RAChkCmd;

namespace RA3100ChkRecord
{
    using tRetCode = Int32;

    /// <summary>
    ///     模組對外提供的interface
    /// </summary>
    internal interface IRA30_Module
    {
        ///<summary>
        /// 製作Module頁面
        ///</summary>
        ///<param name = "iniSlot" ></param >
        ///<param name = "iniID" ></param >
        ///<param name = "inTabPage" ></param >
        bool MakeTab(int iniSlot, int iniID, ref TabPage inTabPage);
        ///<summary>
        /// 讀並畫出表本身內容
        ///</summary>
        ///<param name = "iniSlot" ></param >
        ///<param name = "moduleID" ></param >
        bool ReadAndFillParameters(int iniSlot, int moduleID);
    }
}
