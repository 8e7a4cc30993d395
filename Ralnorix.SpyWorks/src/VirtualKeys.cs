namespace Ralnorix.SpyWorks
{
    //************************************************
    //*** VK_ virtual keys
    //************************************************

    /// <summary>
    /// Virtual keys and mouse button
    /// </summary>
    public class VirtualKeys : KeyDefinitions
    {
        /// <summary>
        /// Values follow the Win32 virtual key codes and are not in numeric order; VK_CtrlBreak
        /// (0x03) falls between the mouse buttons.
        /// </summary>
        public const int VK_LeftMouse = 0x01;
        public const int VK_RightMouse = 0x02;
        public const int VK_MiddleMouse = 0x04;
        public const int VK_X1Mouse = 0x05;
        public const int VK_X2Mouse = 0x06;
        public const int VK_CtrlBreak = 0x03;
        public const int VK_Backspace = 0x08;
        public const int VK_Tab = 0x09;
        public const int VK_Clear = 0x0c;
        /// <summary>
        /// Lookups by value must use the number, not the position in this list.
        /// </summary>
        public const int VK_Enter = 0x0D;        //Enter or Return key
        public const int VK_Shift = 0x10;        //SHIFT key
        public const int VK_Ctrl = 0x11;         //CTRL key
        public const int VK_Alt = 0x12;          //ALT key
        public const int VK_Pause = 0x13;        //PAUSE key
        public const int VK_CapsLock = 0x14;     //CAPS LOCK key
        public const int VK_Escape = 0x1B;       //ESC key
        public const int VK_Space = 0x20;        //SPACEBAR
        public const int VK_PageUp = 0x21;       //PAGE UP key
        public const int VK_PageDown = 0x22;     //PAGE DOWN key
        public const int VK_End = 0x23;          //END key
        public const int VK_Home = 0x24;         //HOME key
        public const int VK_LeftArrow = 0x25;    //LEFT ARROW key
        public const int VK_UpArrow = 0x26;      //UP ARROW key
        public const int VK_RightArrow = 0x27;   //RIGHT ARROW key
        public const int VK_DownArrow = 0x28;    //DOWN ARROW key
        public const int VK_Select = 0x29;       //SELECT key
        public const int VK_Print = 0x2A;        //PRINT key
        public const int VK_Execute = 0x2B;      //EXECUTE key
        public const int VK_PrintScreen = 0x2C;  //PRINT SCREEN key
        public const int VK_Insert = 0x2D;//INS key
        public const int VK_Delete = 0x2E;       //DEL key
        public const int VK_Help = 0x2F;         //HELP key
        /// <summary>
        /// NUM LOCK and SCROLL LOCK sit well apart from the navigation keys at 0x21-0x2F.
        /// </summary>
        public const int VK_Numlock = 0x90;      //NUM LOCK key
        public const int VK_Scroll = 0x91;       //SCROLL LOCK key
        public const int VK_Process = 0xe5;      //Process key.
        public const int VK_Attn = 0xf6;         //Attn key
        public const int VK_Play = 0xfa;         //Play key
        public const int VK_Zoom = 0xfb;         //Zoom key

        public const int VK_LWin = 0x5b;         //Left Windows Logo key
        public const int VK_RWin = 0x5c;         //Right Windows Logo key
        public const int VK_Apps = 0x5d;         //Application key   
        public const int VK_Sleep = 0x5f;        //Sleep key

        /// <summary>
        /// The left and right variants are separate from the generic VK_Shift, VK_Ctrl and VK_Alt
        /// codes, so a check for "any SHIFT" must test both forms.
        /// </summary>
        public const int VK_LShift = 0xA0;//Left SHIFT key
        public const int VK_RShift = 0xA1;//Right SHIFT key
        public const int VK_LCtrl = 0xA2;//Left CTRL key
        public const int VK_RCtrl = 0xA3;//Right CTRL key
        /// <summary>
        /// MENU is the ALT key, so VK_LMenu and VK_RMenu pair with VK_Alt.
        /// </summary>
        public const int VK_LMenu = 0xA4;//Left MENU key
        public const int VK_RMenu = 0xA5;//Right MENU key
    }

    /// <summary>
    /// Punctuation keys
    /// </summary>
    public class PunctuationKeys : KeyDefinitions
    {
        /// <summary>
        /// These are OEM key codes. The characters in the comments assume a US layout, and other
        /// layouts may map the same code to a different character.
        /// </summary>
        public const int P_Semicolon = 0xba;   //;: on the main keyboard
        public const int P_Equal = 0xbb; //=+ on the main keyboard
        public const int P_Comma = 0xbc;       //,< on the main keyboard
        public const int P_Dash = 0xbd;  //-_ on the main keyboard
        public const int P_Period = 0xbe;      //.> on the main keyboard
        public const int P_Slash = 0xbf;//?/ on the main keyboard
        /// <summary>
        /// Per its comment, 0xc0 is the `~ key; match on the value, not the name.
        /// </summary>
        public const int P_Hyphen = 0xc0;//`~ on the main keyboard
        public const int P_LeftBracket = 0xdb; // [{ on the main keyboard
        public const int P_Backslash = 0xdc; // \| on the main keyboard
        public const int P_RightBracket = 0xdd; // ]} on the main keyboard
        public const int P_Quote = 0xde; // '" on the main keyboard
    }
}
