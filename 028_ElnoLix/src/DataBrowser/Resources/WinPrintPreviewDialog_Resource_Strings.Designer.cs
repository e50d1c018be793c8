namespace ElnoLix.DataBrowser.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class WinPrintPreviewDialog_Resource_Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WinPrintPreviewDialog_Resource_Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ElnoLix.DataBrowser.Resources.WinPrintPreviewDialog_Resource_Strings", typeof(WinPrintPreviewDialog_Resource_Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AccessibleDescription_Preview {
            get {
                return ResourceManager.GetString("AccessibleDescription_Preview", resourceCulture);
            }
        }
        
        internal static string AccessibleDescription_StatusBar {
            get {
                return ResourceManager.GetString("AccessibleDescription_StatusBar", resourceCulture);
            }
        }
        
        internal static string AccessibleDescription_Thumbnail {
            get {
                return ResourceManager.GetString("AccessibleDescription_Thumbnail", resourceCulture);
            }
        }
        
        internal static string AccessibleName_Preview {
            get {
                return ResourceManager.GetString("AccessibleName_Preview", resourceCulture);
            }
        }
        
        internal static string AccessibleName_StatusBar {
            get {
                return ResourceManager.GetString("AccessibleName_StatusBar", resourceCulture);
            }
        }
        
        internal static string AccessibleName_Thumbnail {
            get {
                return ResourceManager.GetString("AccessibleName_Thumbnail", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_MenuBar {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_MenuBar", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_Standard {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_Standard", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_View {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_View", resourceCulture);
            }
        }
        
        internal static string PreviewRowColSelection_Cancel {
            get {
                return ResourceManager.GetString("PreviewRowColSelection_Cancel", resourceCulture);
            }
        }
        
        internal static string PreviewRowColSelection_SelectedPages {
            get {
                return ResourceManager.GetString("PreviewRowColSelection_SelectedPages", resourceCulture);
            }
        }
        
        internal static string PrintPreview_DialogCaption {
            get {
                return ResourceManager.GetString("PrintPreview_DialogCaption", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ClosePreview {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ClosePreview", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ClosePreview_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ClosePreview_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ContextMenuPreviewHand {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ContextMenuPreviewHand", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ContextMenuPreviewZoom {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ContextMenuPreviewZoom", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ContextMenuThumbnail {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ContextMenuThumbnail", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Continuous {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Continuous", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Continuous_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Continuous_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Current_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Current_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Current_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Current_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Dynamic_Zoom_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Dynamic_Zoom_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Dynamic_Zoom_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Dynamic_Zoom_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Enlarge_Page_Thumbnails {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Enlarge_Page_Thumbnails", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Enlarge_Page_Thumbnails_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Enlarge_Page_Thumbnails_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Exit {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Exit", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Exit_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Exit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_File {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_File", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_File_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_File_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_First_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_First_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_First_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_First_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Go_To {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Go_To", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Go_To_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Go_To_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Hand_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Hand_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Hand_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Hand_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Last_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Last_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Last_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Last_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Margin_Width {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Margin_Width", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Margin_Width_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Margin_Width_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Next_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Next_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Next_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Next_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Next_View {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Next_View", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Next_View_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Next_View_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Layout {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Layout", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Layout_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Layout_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Setup {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Setup", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Setup_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Setup_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Width {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Width", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Width_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Width_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Previous_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Previous_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Previous_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Previous_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Previous_View {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Previous_View", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Previous_View_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Previous_View_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Print {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Print", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Print_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Print_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Reduce_Page_Thumbnails {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Reduce_Page_Thumbnails", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Reduce_Page_Thumbnails_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Reduce_Page_Thumbnails_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Show_Page_Numbers {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Show_Page_Numbers", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Show_Page_Numbers_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Show_Page_Numbers_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Snapshot_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Snapshot_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Snapshot_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Snapshot_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Thumbnails {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Thumbnails", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Thumbnails_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Thumbnails_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Tools {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Tools", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Tools_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Tools_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_View {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_View", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_View_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_View_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Whole_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Whole_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Whole_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Whole_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_In {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_In", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_In_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_In_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_In_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_In_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_In_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_In_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Increments {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Increments", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Out {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Out", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Out_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Out_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Out_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Out_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Out_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Out_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_Context_Menus {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_Context_Menus", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_File {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_File", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_Menus {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_Menus", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_Tools {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_Tools", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_View {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_View", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_Zoom_Mode {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_Zoom_Mode", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolTip_ClosePreview {
            get {
                return ResourceManager.GetString("PrintPreview_ToolTip_ClosePreview", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolTip_Zoom {
            get {
                return ResourceManager.GetString("PrintPreview_ToolTip_Zoom", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ZoomListItem_MarginWidth {
            get {
                return ResourceManager.GetString("PrintPreview_ZoomListItem_MarginWidth", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ZoomListItem_PageWidth {
            get {
                return ResourceManager.GetString("PrintPreview_ZoomListItem_PageWidth", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ZoomListItem_WholePage {
            get {
                return ResourceManager.GetString("PrintPreview_ZoomListItem_WholePage", resourceCulture);
            }
        }
        
        internal static string StatusBar_DynamicZoom_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_DynamicZoom_Instructions", resourceCulture);
            }
        }
        
        internal static string StatusBar_Hand_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_Hand_Instructions", resourceCulture);
            }
        }
        
        internal static string StatusBar_Page_X_OF_X {
            get {
                return ResourceManager.GetString("StatusBar_Page_X_OF_X", resourceCulture);
            }
        }
        
        internal static string StatusBar_SnapShot_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_SnapShot_Instructions", resourceCulture);
            }
        }
        
        internal static string StatusBar_ZoomIn_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_ZoomIn_Instructions", resourceCulture);
            }
        }
        
        internal static string StatusBar_ZoomOut_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_ZoomOut_Instructions", resourceCulture);
            }
        }
        
        internal static string UltraPrintPreviewDialogActionList_P_Document_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewDialogActionList_P_Document_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPrintPreviewDialogActionList_P_Style_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewDialogActionList_P_Style_DisplayName", resourceCulture);
            }
        }
    }
}
