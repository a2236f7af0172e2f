/*
 * Converts a native Win32 menu into the frame's MenuItemBase widgets. AppendMenu reads the first
 * top-level item of a menu handle for its caption and command. AppendSubMenu then walks that
 * item's popup and recurses into nested popups, turning separators into Separator widgets and
 * command items into entries keyed by command name. The native menu is only read, and DestroyHMenu
 * releases it separately.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hwp
{
    class MenuHelper
    {

        /// <summary>
        /// Declared as a class so the marshaller passes it by reference as the pointer
        /// GetMenuItemInfo expects. cbSize must match the structure size for the call to accept it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class MENUITEMINFO
        {
            public int cbSize;
            public uint fMask;
            public uint fType; // used if MIIM_TYPE (4.0) or MIIM_FTYPE (>4.0)
            public uint fState; // used if MIIM_STATE
            public uint wID; // used if MIIM_ID
            public IntPtr hSubMenu; // used if MIIM_SUBMENU
            public IntPtr hbmpChecked; // used if MIIM_CHECKMARKS
            public IntPtr hbmpUnChecked; // used if MIIM_CHECKMARKS
            public IntPtr dwItemData; // used if MIIM_DATA
            public IntPtr dwTypeData; // used if MIIM_TYPE (4.0) or MIIM_STRING (>4.0)
            public uint cch; // used if MIIM_TYPE (4.0) or MIIM_STRING (>4.0)
            public IntPtr hbmpItem; // used if MIIM_BITMAP

            public MENUITEMINFO()
            {
                this.cbSize = Marshal.SizeOf(typeof(MENUITEMINFO));    // Information needed here

                this.fMask = 0x40; // used if MIIM_STRING
                this.fType = 0; //MFT_STRING;
                this.dwTypeData = IntPtr.Zero;
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool GetMenuItemInfo(IntPtr hMenu, Int32 uItem, bool fByPosition, MENUITEMINFO lpmii);
        [DllImport("user32.dll")]
        static extern Int32 GetMenuItemCount(IntPtr hMenu);
        [DllImport("user32.dll")]
        static extern Int32 GetMenuItemID(IntPtr hMenu, int nPos);
        [DllImport("user32")]
        static extern bool DestroyMenu(IntPtr hMenu);
        [DllImport("user32")]
        static extern IntPtr GetSubMenu(IntPtr hMenu, int nPos);

        public static void AppendMenu(Engine engine, MenuItemBase menuItem, IntPtr hMenu)
        {
            MENUITEMINFO info = new MENUITEMINFO();
            info = new MENUITEMINFO();
            // MIIM_TYPE asks for fType and the item text. dwTypeData gets a 256-character UTF-16
            // buffer, hence cch * 2 bytes.
            info.fMask = 0x10; // MIIM_TYPE
            info.cch = 256;
            info.dwTypeData = Marshal.AllocHGlobal((int)(info.cch * 2));
            GetMenuItemInfo(hMenu, 0, true, info);

            // Only a plain string item (fType 0) is converted; separators, bitmaps and owner-drawn
            // items leave menuItem untouched.
            if (info.fType != 0)
                return;

            string caption = Marshal.PtrToStringUni(info.dwTypeData);
            menuItem.Caption = caption;
            // GetMenuItemID returns -1 when the item opens a popup, and in that case no command is
            // attached.
            int commandId = GetMenuItemID(hMenu, 0);
            if (commandId != -1)
                menuItem.CommandRef = engine.FrameSite.GetCommand(commandId);

            IntPtr subMenu = GetSubMenu(hMenu, 0);
            AppendSubMenu(engine, menuItem, subMenu);
        }

        public static void AppendSubMenu(Engine engine, MenuItemBase menuItem, IntPtr hMenu)
        {
            MENUITEMINFO info = new MENUITEMINFO();
            // GetMenuItemCount is called again on every pass. The buffer and cch are reset each
            // time because the call writes the copied length back into cch.
            for (int index = 0; index < GetMenuItemCount(hMenu); index++)
            {
                info.fMask = 0x10; // MIIM_TYPE
                info.cch = 256;
                info.dwTypeData = Marshal.AllocHGlobal((int)(info.cch * 2));
                GetMenuItemInfo(hMenu, index, true, info);

                // Item types other than separator and plain string are skipped.
                if (info.fType == 0x800) // MF_SEPARATOR
                {
                    Widget separator = new Separator(engine);
                    menuItem.Add(separator);
                }
                else if (info.fType == 0) // MF_STRING
                {
                    string caption = Marshal.PtrToStringUni(info.dwTypeData);


                    int commandId = GetMenuItemID(hMenu, index);
                    var command = engine.FrameSite.GetCommand(commandId);
                    // An item with no ID (such as a popup opener), or whose ID has no frame
                    // command, becomes a captioned submenu, and its popup, if any, is converted
                    // recursively.
                    if (commandId < 0 || command == null)
                    {
                        MenuItemBase subMenu = menuItem.Add(caption, string.Empty);
                        if (subMenu != null)
                        {
                            IntPtr hsubMenu = GetSubMenu(hMenu, index);
                            if (hsubMenu != IntPtr.Zero)
                                AppendSubMenu(engine, subMenu, hsubMenu);
                        }
                    }
                    else
                    {
                        // A leading '*' is stripped from the native caption, so "*Save" becomes
                        // "Save". An empty caption falls back to the command's own caption.
                        if (!string.IsNullOrEmpty(caption))
                        {
                            if (caption[0] == '*')
                                caption = caption.Remove(0, 1);
                        }
                        else
                        { 
                            caption = command.Caption;
                        }
                        menuItem.Add(caption, command.Name);
                    }
                }

            }
        }

        /// <summary>
        /// DestroyMenu also destroys any popups attached to the menu.
        /// </summary>
        public static bool DestroyHMenu(IntPtr hMenu)
        {
            return DestroyMenu(hMenu);
        }
    }
}
