namespace WELTETOR.GUI
{
    partial class EntryCompanyForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 不要使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.textBox_name = new DevExpress.XtraEditors.TextEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewStaticItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.printPreviewStaticItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_skin_link = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_mobile = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_address = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_information = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelContainer3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.propertyGridDockPanel1 = new DevExpress.XtraReports.UserDesigner.PropertyGridDockPanel();
            this.reportGalleryDockPanel1 = new DevExpress.XtraReports.UserDesigner.ReportGalleryDockPanel();
            this.reportGalleryDockPanel1_Container = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.propertyGridDockPanel1_Container = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.panelContainer2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.reportExplorerDockPanel1 = new DevExpress.XtraReports.UserDesigner.ReportExplorerDockPanel();
            this.fieldListDockPanel1 = new DevExpress.XtraReports.UserDesigner.FieldListDockPanel();
            this.fieldListDockPanel1_Container = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.reportExplorerDockPanel1_Container = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.errorListDockPanel1 = new DevExpress.XtraReports.UserDesigner.ErrorListDockPanel();
            this.errorListDockPanel1_Container = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.groupAndSortDockPanel1 = new DevExpress.XtraReports.UserDesigner.GroupAndSortDockPanel();
            this.groupAndSortDockPanel1_Container = new DevExpress.XtraReports.UserDesigner.DesignControlContainer();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.designRepositoryItemComboBox1 = new DevExpress.XtraReports.UserDesigner.DesignRepositoryItemComboBox();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.recentlyUsedItemsComboBox1 = new DevExpress.XtraReports.UserDesigner.RecentlyUsedItemsComboBox();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.xrDesignBarButtonGroup14 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem59 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup13 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem55 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem56 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem57 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup12 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem48 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem49 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup11 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem51 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem52 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem53 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup10 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem44 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem45 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup9 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem41 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem42 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup8 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem38 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarEditItem5 = new DevExpress.XtraReports.UserDesigner.CommandBarEditItem();
            this.xrDesignBarButtonGroup7 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem35 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem36 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem37 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup6 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem33 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup5 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem21 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem22 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem23 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup4 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem26 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem27 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup3 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandColorBarItem2 = new DevExpress.XtraReports.UserDesigner.CommandColorBarItem();
            this.xrDesignBarButtonGroup2 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem18 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem19 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem24 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.xrDesignBarButtonGroup1 = new DevExpress.XtraReports.UserDesigner.XRDesignBarButtonGroup();
            this.commandBarItem126 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem125 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem124 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem123 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem122 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem121 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarCheckItem8 = new DevExpress.XtraReports.UserDesigner.CommandBarCheckItem();
            this.commandBarCheckItem7 = new DevExpress.XtraReports.UserDesigner.CommandBarCheckItem();
            this.commandBarCheckItem6 = new DevExpress.XtraReports.UserDesigner.CommandBarCheckItem();
            this.commandBarCheckItem5 = new DevExpress.XtraReports.UserDesigner.CommandBarCheckItem();
            this.commandBarCheckItem4 = new DevExpress.XtraReports.UserDesigner.CommandBarCheckItem();
            this.commandBarCheckItem3 = new DevExpress.XtraReports.UserDesigner.CommandBarCheckItem();
            this.commandBarItem120 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem119 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem118 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem117 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem116 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem115 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem114 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem113 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem112 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem111 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem110 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem109 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem108 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem107 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem106 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem105 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem104 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem103 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem102 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem101 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem100 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem99 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem98 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem97 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem96 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem95 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem94 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem93 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem92 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem91 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem90 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem89 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem88 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem87 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem86 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem85 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem84 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem83 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem82 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem81 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem80 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem79 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem78 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem77 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem76 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem75 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarEditItem7 = new DevExpress.XtraReports.UserDesigner.CommandBarEditItem();
            this.commandBarEditItem6 = new DevExpress.XtraReports.UserDesigner.CommandBarEditItem();
            this.commandBarEditItem4 = new DevExpress.XtraReports.UserDesigner.CommandBarEditItem();
            this.commandBarEditItem3 = new DevExpress.XtraReports.UserDesigner.CommandBarEditItem();
            this.commandBarEditItem2 = new DevExpress.XtraReports.UserDesigner.CommandBarEditItem();
            this.commandBarEditItem1 = new DevExpress.XtraReports.UserDesigner.CommandBarEditItem();
            this.commandGalleryBarItem6 = new DevExpress.XtraReports.UserDesigner.CommandGalleryBarItem();
            this.commandGalleryBarItem5 = new DevExpress.XtraReports.UserDesigner.CommandGalleryBarItem();
            this.commandGalleryBarItem4 = new DevExpress.XtraReports.UserDesigner.CommandGalleryBarItem();
            this.commandGalleryBarItem3 = new DevExpress.XtraReports.UserDesigner.CommandGalleryBarItem();
            this.commandGalleryBarItem2 = new DevExpress.XtraReports.UserDesigner.CommandGalleryBarItem();
            this.commandGalleryBarItem1 = new DevExpress.XtraReports.UserDesigner.CommandGalleryBarItem();
            this.commandBarItem74 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem73 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem72 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem71 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem70 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem69 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem68 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem67 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem66 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandColorBarItem4 = new DevExpress.XtraReports.UserDesigner.CommandColorBarItem();
            this.commandBarItem65 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem64 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem63 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem62 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarCheckItem2 = new DevExpress.XtraReports.UserDesigner.CommandBarCheckItem();
            this.commandBarCheckItem1 = new DevExpress.XtraReports.UserDesigner.CommandBarCheckItem();
            this.commandBarItem61 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem60 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem58 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem54 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem50 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem47 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem46 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem43 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem40 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem39 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandColorBarItem3 = new DevExpress.XtraReports.UserDesigner.CommandColorBarItem();
            this.commandBarItem34 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem32 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem31 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem30 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem29 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem28 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem25 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem20 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandColorBarItem1 = new DevExpress.XtraReports.UserDesigner.CommandColorBarItem();
            this.commandBarItem17 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.barDockPanelsListItem1 = new DevExpress.XtraReports.UserDesigner.BarDockPanelsListItem();
            this.commandBarItem16 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem15 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem14 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem13 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem12 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem11 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem10 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem9 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem8 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem7 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem6 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem5 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem4 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem3 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem2 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.commandBarItem1 = new DevExpress.XtraReports.UserDesigner.CommandBarItem();
            this.ribbonPageCategory9 = new DevExpress.XtraReports.UserDesigner.XRLabelRibbonPageCategory();
            this.ribbonPage15 = new DevExpress.XtraReports.UserDesigner.XRLabelTextContextRibbonPage();
            this.xrDesignRibbonPageGroup41 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup40 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPageCategory8 = new DevExpress.XtraReports.UserDesigner.XRShapeRibbonPageCategory();
            this.ribbonPage14 = new DevExpress.XtraReports.UserDesigner.XRShapeDesignContextRibbonPage();
            this.xrDesignRibbonPageGroup39 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPageCategory7 = new DevExpress.XtraReports.UserDesigner.XRSparklineRibbonPageCategory();
            this.ribbonPage13 = new DevExpress.XtraReports.UserDesigner.XRSparklineDesignContextRibbonPage();
            this.xrDesignRibbonPageGroup38 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup37 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPageCategory6 = new DevExpress.XtraReports.UserDesigner.XRGaugeRibbonPageCategory();
            this.ribbonPage12 = new DevExpress.XtraReports.UserDesigner.XRGaugeDesignContextRibbonPage();
            this.xrDesignRibbonPageGroup36 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup35 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPageCategory5 = new DevExpress.XtraReports.UserDesigner.XRBarCodeRibbonPageCategory();
            this.ribbonPage11 = new DevExpress.XtraReports.UserDesigner.XRBarcodeDesignContextRibbonPage();
            this.xrDesignRibbonPageGroup34 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup33 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPageCategory4 = new DevExpress.XtraReports.UserDesigner.XRPivotGridRibbonPageCategory();
            this.ribbonPage10 = new DevExpress.XtraReports.UserDesigner.XRPivotGridDesignContextRibbonPage();
            this.xrDesignRibbonPageGroup32 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup31 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup30 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup29 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPageCategory3 = new DevExpress.XtraReports.UserDesigner.XRChartRibbonPageCategory();
            this.ribbonPage9 = new DevExpress.XtraReports.UserDesigner.XRChartDesignContextRibbonPage();
            this.xrDesignRibbonPageGroup28 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup27 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup26 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup25 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup24 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPageCategory2 = new DevExpress.XtraReports.UserDesigner.XRTableRibbonPageCategory();
            this.ribbonPage8 = new DevExpress.XtraReports.UserDesigner.XRTableDesignContextRibbonPage();
            this.xrDesignRibbonPageGroup23 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup22 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup21 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup20 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup19 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPageCategory1 = new DevExpress.XtraReports.UserDesigner.XRCharacterCombRibbonPageCategory();
            this.ribbonPage7 = new DevExpress.XtraReports.UserDesigner.XRCharacterCombDesignContextRibbonPage();
            this.xrDesignRibbonPageGroup18 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraReports.UserDesigner.XRScriptsRibbonPage();
            this.xrDesignRibbonPageGroup17 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraReports.UserDesigner.XRViewRibbonPage();
            this.xrDesignRibbonPageGroup16 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup15 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup14 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraReports.UserDesigner.XRPageRibbonPage();
            this.xrDesignRibbonPageGroup13 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup12 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraReports.UserDesigner.XRLayoutRibbonPage();
            this.xrDesignRibbonPageGroup11 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup10 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup9 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup8 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraReports.UserDesigner.XRHomeRibbonPage();
            this.xrDesignRibbonPageGroup7 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup6 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup5 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup4 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup3 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup2 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.xrDesignRibbonPageGroup1 = new DevExpress.XtraReports.UserDesigner.XRDesignRibbonPageGroup();
            this.zoomTrackBarEditItem1 = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
            this.printPreviewBarItem52 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.progressBarEditItem1 = new DevExpress.XtraPrinting.Preview.ProgressBarEditItem();
            this.printPreviewBarItem51 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem50 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem49 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem48 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem47 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem46 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem45 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem44 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem43 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem42 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem41 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem40 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem39 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem38 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem37 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem36 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem35 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem34 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem33 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem32 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem31 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem30 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem29 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem28 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem27 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem26 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem25 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem24 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem23 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem22 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem21 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem20 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem19 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem18 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem17 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem16 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem15 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem14 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem13 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem12 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem11 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem9 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem8 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem7 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem5 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.ribbonPage16 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage();
            this.printPreviewRibbonPageGroup8 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup7 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup6 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup5 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup4 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup3 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup2 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewRibbonPageGroup1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.galleryControl_skin = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_skin_link.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_information)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.designRepositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentlyUsedItemsComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl_skin)).BeginInit();
            this.galleryControl_skin.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(67, 12);
            this.textBox_name.MenuManager = this.ribbon;
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(496, 20);
            this.textBox_name.StyleController = this.layoutControl1;
            this.textBox_name.TabIndex = 1;
            this.textBox_name.Leave += new System.EventHandler(this.textBox_description_Leave);
            // 
            // ribbon
            // 
            this.ribbon.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.ribbon.AllowMdiChildButtons = false;
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.AllowTrimPageText = false;
            this.ribbon.AutoHideEmptyItems = true;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_save,
            this.barButtonItem_save_close,
            this.barButtonItem_save_new,
            this.barButtonItem_exit,
            this.printPreviewStaticItem1,
            this.barStaticItem1,
            this.printPreviewStaticItem2});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 230;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemImageComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemProgressBar1,
            this.repositoryItemZoomTrackBar1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowItemCaptionsInPageHeader = true;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(575, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // barButtonItem_save
            // 
            this.barButtonItem_save.Caption = "Save";
            this.barButtonItem_save.Id = 1;
            this.barButtonItem_save.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveall_32x323;
            this.barButtonItem_save.Name = "barButtonItem_save";
            this.barButtonItem_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_ItemClick);
            // 
            // barButtonItem_save_close
            // 
            this.barButtonItem_save_close.Caption = "Save && Close";
            this.barButtonItem_save_close.Id = 2;
            this.barButtonItem_save_close.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandclose_32x322;
            this.barButtonItem_save_close.Name = "barButtonItem_save_close";
            this.barButtonItem_save_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem_save_new
            // 
            this.barButtonItem_save_new.Caption = "Save && New";
            this.barButtonItem_save_new.Id = 3;
            this.barButtonItem_save_new.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandnew_32x321;
            this.barButtonItem_save_new.Name = "barButtonItem_save_new";
            this.barButtonItem_save_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_new_ItemClick);
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 4;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x323;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_exit_ItemClick);
            // 
            // printPreviewStaticItem1
            // 
            this.printPreviewStaticItem1.Caption = "Nothing";
            this.printPreviewStaticItem1.Id = 224;
            this.printPreviewStaticItem1.LeftIndent = 1;
            this.printPreviewStaticItem1.Name = "printPreviewStaticItem1";
            this.printPreviewStaticItem1.RightIndent = 1;
            this.printPreviewStaticItem1.Type = "PageOfPages";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barStaticItem1.Enabled = false;
            this.barStaticItem1.Id = 225;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // printPreviewStaticItem2
            // 
            this.printPreviewStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.printPreviewStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.printPreviewStaticItem2.Caption = "100%";
            this.printPreviewStaticItem2.Id = 228;
            this.printPreviewStaticItem2.Name = "printPreviewStaticItem2";
            this.printPreviewStaticItem2.Type = "ZoomFactorText";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemZoomTrackBar1.AllowFocused = false;
            this.repositoryItemZoomTrackBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar1.Maximum = 180;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.printPreviewStaticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.printPreviewStaticItem2);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 299);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(575, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_skin_link);
            this.layoutControl1.Controls.Add(this.textEdit_mobile);
            this.layoutControl1.Controls.Add(this.textEdit_address);
            this.layoutControl1.Controls.Add(this.textBox_name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(575, 177);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(67, 84);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(496, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 14;
            // 
            // comboBoxEdit_skin_link
            // 
            this.comboBoxEdit_skin_link.Location = new System.Drawing.Point(67, 108);
            this.comboBoxEdit_skin_link.MenuManager = this.ribbon;
            this.comboBoxEdit_skin_link.Name = "comboBoxEdit_skin_link";
            this.comboBoxEdit_skin_link.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_skin_link.Size = new System.Drawing.Size(496, 20);
            this.comboBoxEdit_skin_link.StyleController = this.layoutControl1;
            this.comboBoxEdit_skin_link.TabIndex = 13;
            // 
            // textEdit_mobile
            // 
            this.textEdit_mobile.Location = new System.Drawing.Point(67, 60);
            this.textEdit_mobile.MenuManager = this.ribbon;
            this.textEdit_mobile.Name = "textEdit_mobile";
            this.textEdit_mobile.Size = new System.Drawing.Size(496, 20);
            this.textEdit_mobile.StyleController = this.layoutControl1;
            this.textEdit_mobile.TabIndex = 12;
            // 
            // textEdit_address
            // 
            this.textEdit_address.Location = new System.Drawing.Point(67, 36);
            this.textEdit_address.MenuManager = this.ribbon;
            this.textEdit_address.Name = "textEdit_address";
            this.textEdit_address.Size = new System.Drawing.Size(496, 20);
            this.textEdit_address.StyleController = this.layoutControl1;
            this.textEdit_address.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem_information});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(575, 177);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(555, 37);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textBox_name;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem10.Text = "Name";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_address;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem1.Text = "Addrees";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_mobile;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem2.Text = "Mobile";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboBoxEdit_skin_link;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem3.Text = "Layout";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem_information
            // 
            this.layoutControlItem_information.Control = this.textEdit1;
            this.layoutControlItem_information.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_information.Name = "layoutControlItem_information";
            this.layoutControlItem_information.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_information.Text = "Information";
            this.layoutControlItem_information.TextSize = new System.Drawing.Size(52, 13);
            // 
            // panelContainer3
            // 
            this.panelContainer3.ActiveChild = this.propertyGridDockPanel1;
            this.panelContainer3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer3.ID = new System.Guid("835a52b3-1430-4af6-8298-80f216657b71");
            this.panelContainer3.Location = new System.Drawing.Point(0, 143);
            this.panelContainer3.Name = "panelContainer3";
            this.panelContainer3.OriginalSize = new System.Drawing.Size(200, 200);
            this.panelContainer3.SavedSizeFactor = 1D;
            this.panelContainer3.Size = new System.Drawing.Size(250, 142);
            this.panelContainer3.Tabbed = true;
            this.panelContainer3.Text = "panelContainer3";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion
    }
}
