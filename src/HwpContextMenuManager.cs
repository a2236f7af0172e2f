/*
 * Registers the context menus of this application by mapping each ContextMenuFlag id to its menu
 * resource key before the base manager initialises, and adjusts a shown menu when the program runs
 * as an OLE server. OnInit fills the map supplied by the caller and then hands it on to
 * base.OnInit; OnModify lets the base adjust the menu first and then hides the smart search pen
 * entries in OLE server mode.
 */
using Hnc.Office.Controls.Manager;
using Hnc.Controls.Views;
using System.Collections.Generic;
using Hnc.Controls;

namespace Hwp
{
    public sealed class HwpContextMenuManager : OfficeContextMenuManager
    {
        public HwpContextMenuManager(Engine engine)
            : base(engine)
        {
        }

        /// <summary>
        /// A null map returns early, so base.OnInit is not reached either.
        /// </summary>
        protected override void OnInit(IDictionary<int, string> menuMap)
        {
            if (menuMap == null)
                return;

            // IDictionary.Add throws ArgumentException on a key already present, so the map must
            // arrive without these ids, and each ContextMenuFlag value used here needs to be
            // distinct.
            menuMap.Add((int)ContextMenuFlag.BODY_BLOCK, "IDC_Body_Block");
            menuMap.Add((int)ContextMenuFlag.DRAWING_OBJECT, "IDC_Drawing_Object");
            menuMap.Add((int)ContextMenuFlag.DRAWING_OBJECTS, "IDC_Drawing_Objects");
            menuMap.Add((int)ContextMenuFlag.PICTURE, "IDC_Picture");
            menuMap.Add((int)ContextMenuFlag.PICTURES, "IDC_Pictures");
            menuMap.Add((int)ContextMenuFlag.CELL_BLOCK, "IDC_Cell_Block");
            menuMap.Add((int)ContextMenuFlag.EDIT_BODY, "IDC_Edit_Body");
            menuMap.Add((int)ContextMenuFlag.TABLE, "IDC_Table");
            menuMap.Add((int)ContextMenuFlag.TEXTBOX, "IDC_Textbox");
            menuMap.Add((int)ContextMenuFlag.MASTER_PAGE, "IDC_Master_Page");
            menuMap.Add((int)ContextMenuFlag.NOTES, "IDC_Notes");
            menuMap.Add((int)ContextMenuFlag.HEADER_FOOTER, "IDC_Header_Footer");
            menuMap.Add((int)ContextMenuFlag.CAPTION, "IDC_Caption");
            menuMap.Add((int)ContextMenuFlag.FIELD, "IDC_Field");
            menuMap.Add((int)ContextMenuFlag.MEMO, "IDC_Memo");
            menuMap.Add((int)ContextMenuFlag.EDIT_MISCELLANEOUS_FRAMES, "IDC_Edit_Miscellaneous_Frames");
            menuMap.Add((int)ContextMenuFlag.DISTANCE_VIEW, "IDC_DistanceView");
            menuMap.Add((int)ContextMenuFlag.PREVIEW, "IDC_Preview");
            menuMap.Add((int)ContextMenuFlag.STATUS_BAR, "IDC_StatusBar");
            menuMap.Add((int)ContextMenuFlag.PRESENT, "IDC_Present");
            menuMap.Add((int)ContextMenuFlag.PRESENT_FREEDRAW, "IDC_Present_FreeDraw");
            menuMap.Add((int)ContextMenuFlag.PREVIEW_STATUS_BAR, "IDC_Preview_StatusBar");

            // Chart element menus, one key per chart part, followed by the older chart area menu
            // and the ruler.
            menuMap.Add((int)ContextMenuFlag.CHART_AREA_MENU, "IDC_ChartAreaMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_TITLE_MENU, "IDC_ChartTitleMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_AXIS_TITLE_MENU, "IDC_ChartAxisTitleMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_SERIES_MENU, "IDC_ChartSeriesMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_LEGEND_MENU, "IDC_ChartLegendMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_AXIS_MENU, "IDC_ChartAxisMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_DATA_LABEL_MENU, "IDC_ChartDataLabelMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_GRID_MENU, "IDC_ChartGridMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_LINE_MENU, "IDC_ChartLineMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_PANEL_MENU, "IDC_ChartPanelMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_FLOOR_MENU, "IDC_ChartFloorMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_SIDE_WALL_MENU, "IDC_ChartSideWallMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_BACK_WALL_MENU, "IDC_ChartBackWallMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_WALL_MENU, "IDC_ChartWallMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_TRENDLINE_MENU, "IDC_ChartTrendlineMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_TRENDLINE_LABEL_MENU, "IDC_ChartTrendlineLabelMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_UPBAR_MENU, "IDC_ChartUpBarMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_DOWNBAR_MENU, "IDC_ChartDownBarMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_DROPLINE_MENU, "IDC_ChartDropLineMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_HILOWLINE_MENU, "IDC_ChartHiLowLineMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_SERIESLINE_MENU, "IDC_ChartSeriesLineMenu");
            menuMap.Add((int)ContextMenuFlag.CHART_ERRORBAR_MENU, "IDC_ChartErrorBarMenu");
            menuMap.Add((int)ContextMenuFlag.OLD_CHART_AREA_MENU, "IDC_Old_ChartAreaMenu");
            menuMap.Add((int)ContextMenuFlag.RULER_MENU, "IDC_Ruler");

            // XML schema and instance menus, then the translate account menu.
            menuMap.Add((int)ContextMenuFlag.XML_SCHEMA, "IDC_XmlSchema");
            menuMap.Add((int)ContextMenuFlag.XML_INSTANCE, "IDC_XmlInstance");

            menuMap.Add((int)ContextMenuFlag.TRANSLATE_ACCOUNT, "IDC_TranslateAccount");

            // The base call comes after the additions, so it sees the full map.
            base.OnInit(menuMap);
        }

        protected override void OnModify(ContextMenu menu, int id, ulong style)
        {
            // The base modification runs first, so the hiding below applies on top of whatever it
            // changed.
            base.OnModify(menu, id, style);

            //OLE 호스트인경우 AI펜 메뉴를 숨긴다.
            var current = HwpFrameManager.Instance.Current;
            // With no current frame, or outside OLE server mode, the menu stays as the base left
            // it. The cast needs the frame window to be a View.
            if (current == null || ((View)current.FrameWindow).Engine.Framework.IsOleServerMode() == false)
                return;

            // The separator is hidden by menu item id and the pen by command name, so both go
            // together.
            menu.HideMenuItem("IDC_SmartSearchPenSeparator", true);
            menu.HideCommandItem("SmartSearchPen", true);
        }
    }
}
