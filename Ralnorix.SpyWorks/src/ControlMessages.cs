/*
 * Groups Win32 message numbers as integer constants in classes derived from WindowsMessages, one
 * class per kind: pen, scroll bar, static and tree view. The classes hold no state and no methods.
 * Because each value is const, the compiler copies it into any calling assembly, so changing a
 * value means rebuilding those callers.
 */
namespace Ralnorix.SpyWorks
{
    //************************************************
    //*** WM_ window messages
    //************************************************
    /// <summary>
    /// Pen messages.
    /// </summary>
    public class PenWindowMessages : WindowsMessages
    {
        /// <summary>
        /// The pen block runs from WM_PENWINFIRST 896 (0x380) to WM_PENWINLAST 911 (0x38F), which
        /// is sixteen values. The named messages take 897 to 901, so a check against the two bounds
        /// covers all of them.
        /// </summary>
        public const int WM_PENWINFIRST = 896;
        public const int WM_RCRESULT = 897;
        public const int WM_HOOKRCRESULT = 898;
        public const int WM_GLOBALRCCHANGE = 899;
        public const int WM_SKB = 900;
        public const int WM_HEDITCTL = 901;
        /// <summary>
        /// Values 902 to 910 lie inside this range but have no constant here.
        /// </summary>
        public const int WM_PENWINLAST = 911;
    }

    /// <summary>
    /// Scroll bar control messages.
    /// </summary>
    public class ScrollbarControlMessages : WindowsMessages
    {
        /// <summary>
        /// These are written in decimal, so 224 to 230 is 0xE0 to 0xE6. 229 has no constant, which
        /// is why SBM_SETRANGEREDRAW is 230.
        /// </summary>
        public const int SBM_SETPOS = 224;
        public const int SBM_GETPOS = 225;
        public const int SBM_SETRANGE = 226;
        public const int SBM_GETRANGE = 227;
        public const int SBM_ENABLE_ARROWS = 228;
        public const int SBM_SETRANGEREDRAW = 230;
    }

    /// <summary>
    /// Static control messages.
    /// </summary>
    public class StaticControlMessages : WindowsMessages
    {
        public const int STM_SETICON = 368;
        public const int STM_GETICON = 369;
        /// <summary>
        /// STM_MSGMAX sits one past STM_GETICON (369), marking the end of the static block.
        /// </summary>
        public const int STM_MSGMAX = 370;

    }

    /// <summary>
    /// Treeview control messages.
    /// </summary>
    public class TreeviewControlMessages : WindowsMessages
    {
        /// <summary>
        /// These are hex offsets from 0x1100; for example, TVM_GETNEXTITEM 0x110A is 0x1100 + 10.
        /// Offsets 0x03, 0x23 and 0x24 have no constant here, which is why TVM_GETITEMRECT is
        /// 0x1104.
        /// </summary>
        public const int TVM_INSERTITEM = 0x1100;
        public const int TVM_DELETEITEM = 0x1101;
        public const int TVM_EXPAND = 0x1102;
        public const int TVM_GETITEMRECT = 0x1104;
        public const int TVM_GETCOUNT = 0x1105;
        public const int TVM_GETINDENT = 0x1106;
        public const int TVM_SETINDENT = 0x1107;
        public const int TVM_GETIMAGELIST = 0x1108;
        public const int TVM_SETIMAGELIST = 0x1109;
        public const int TVM_GETNEXTITEM = 0x110A;
        public const int TVM_SELECTITEM = 0x110B;
        public const int TVM_GETITEM = 0x110C;
        public const int TVM_SETITEM = 0x110D;
        public const int TVM_EDITLABEL = 0x110E;
        public const int TVM_GETEDITCONTROL = 0x110F;
        public const int TVM_GETVISIBLECOUNT = 0x1110;
        public const int TVM_HITTEST = 0x1111;
        public const int TVM_CREATEDRAGIMAGE = 0x1112;
        public const int TVM_SORTCHILDREN = 0x1113;
        public const int TVM_ENSUREVISIBLE = 0x1114;
        public const int TVM_SORTCHILDRENCB = 0x1115;
        public const int TVM_ENDEDITLABELNOW = 0x1116;
        public const int TVM_GETISEARCHSTRING = 0x1117;
        public const int TVM_SETTOOLTIPS = 0x1118;
        public const int TVM_GETTOOLTIPS = 0x1119;
        public const int TVM_SETINSERTMARK = 0x111A;
        public const int TVM_SETITEMHEIGHT = 0x111B;
        public const int TVM_GETITEMHEIGHT = 0x111C;
        public const int TVM_SETBKCOLOR = 0x111D;
        public const int TVM_SETTEXTCOLOR = 0x111E;
        public const int TVM_GETBKCOLOR = 0x111F;
        public const int TVM_GETTEXTCOLOR = 0x1120;
        public const int TVM_SETSCROLLTIME = 0x1121;
        public const int TVM_GETSCROLLTIME = 0x1122;
        public const int TVM_SETINSERTMARKCOLOR = 0x1125;
        public const int TVM_GETINSERTMARKCOLOR = 0x1126;
    }

}
