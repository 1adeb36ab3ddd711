namespace WELTETOR.GUI
{
    public partial class EntryCompanyForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip aya = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem ayb = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ayc = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip ayd = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem aye = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ayf = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip ayg = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem ayh = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ayi = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip ayj = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem ayk = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ayl = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip aym = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem ayn = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ayo = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip ayp = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem ayq = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ayr = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip ays = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem ayt = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ayu = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip ayv = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem ayw = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ayx = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip ayy = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem ayz = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem aza = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip azb = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem azc = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem azd = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip aze = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem azf = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem azg = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip azh = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem azi = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem azj = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip azk = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem azl = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem azm = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip azn = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem azo = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem azp = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip azq = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem azr = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem azs = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip azt = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem azu = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem azv = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip azw = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem azx = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem azy = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip azz = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem baa = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bab = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bac = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bad = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bae = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip baf = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bag = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bah = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bai = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem baj = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bak = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bal = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bam = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem ban = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bao = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bap = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem baq = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bar = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bas = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bat = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bau = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bav = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem baw = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bax = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bay = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem baz = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bba = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbb = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bbc = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bbd = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbe = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bbf = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bbg = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbh = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bbi = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bbj = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbk = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bbl = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bbm = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbn = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bbo = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bbp = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbq = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bbr = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bbs = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbt = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bbu = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bbv = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbw = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bbx = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bby = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bbz = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bca = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bcb = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bcc = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bcd = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bce = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bcf = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bcg = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bch = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bci = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bcj = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bck = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bcl = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bcm = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bcn = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bco = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bcp = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bcq = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bcr = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bcs = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bct = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bcu = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bcv = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bcw = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bcx = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bcy = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bcz = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bda = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bdb = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip bdc = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem bdd = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem bde = new DevExpress.Utils.ToolTipItem();
            // 
            // commandBarItem123
            // 
            this.commandBarItem123.Caption = "Flat Dark";
            this.commandBarItem123.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.Flat;
            this.commandBarItem123.Enabled = false;
            this.commandBarItem123.Id = 155;
            this.commandBarItem123.Name = "commandBarItem123";
            aya.FixedTooltipWidth = true;
            ayb.Text = "Flat Dark Theme";
            ayc.LeftIndent = 6;
            ayc.Text = "Set the Flat Dark color theme for a gauge.";
            aya.Items.Add(ayb);
            aya.Items.Add(ayc);
            aya.MaxWidth = 210;
            this.commandBarItem123.SuperTip = aya;
            // 
            // commandBarItem122
            // 
            this.commandBarItem122.Caption = "Flat Light";
            this.commandBarItem122.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.FlatLight;
            this.commandBarItem122.Enabled = false;
            this.commandBarItem122.Id = 154;
            this.commandBarItem122.Name = "commandBarItem122";
            ayd.FixedTooltipWidth = true;
            aye.Text = "Flat Light Theme";
            ayf.LeftIndent = 6;
            ayf.Text = "Set the Flat Light color theme for a gauge.";
            ayd.Items.Add(aye);
            ayd.Items.Add(ayf);
            ayd.MaxWidth = 210;
            this.commandBarItem122.SuperTip = ayd;
            // 
            // commandBarItem121
            // 
            this.commandBarItem121.Caption = "Add Data Source";
            this.commandBarItem121.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AddDataSource;
            this.commandBarItem121.Enabled = false;
            this.commandBarItem121.Id = 153;
            this.commandBarItem121.Name = "commandBarItem121";
            ayg.FixedTooltipWidth = true;
            ayh.Text = "Add Data Source";
            ayi.LeftIndent = 6;
            ayi.Text = "Set up a data source for a sparkline.";
            ayg.Items.Add(ayh);
            ayg.Items.Add(ayi);
            ayg.MaxWidth = 210;
            this.commandBarItem121.SuperTip = ayg;
            // 
            // commandBarCheckItem8
            // 
            this.commandBarCheckItem8.Caption = "Auto Height";
            this.commandBarCheckItem8.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.commandBarCheckItem8.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AutoHeight;
            this.commandBarCheckItem8.Enabled = false;
            this.commandBarCheckItem8.Id = 152;
            this.commandBarCheckItem8.Name = "commandBarCheckItem8";
            ayj.FixedTooltipWidth = true;
            ayk.Text = "Cell Auto Height";
            ayl.LeftIndent = 6;
            ayl.Text = "Automatically adjust the cell height depending on the current font size.";
            ayj.Items.Add(ayk);
            ayj.Items.Add(ayl);
            ayj.MaxWidth = 210;
            this.commandBarCheckItem8.SuperTip = ayj;
            // 
            // commandBarCheckItem7
            // 
            this.commandBarCheckItem7.Caption = "Auto Width";
            this.commandBarCheckItem7.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.commandBarCheckItem7.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AutoWidth;
            this.commandBarCheckItem7.Enabled = false;
            this.commandBarCheckItem7.Id = 151;
            this.commandBarCheckItem7.Name = "commandBarCheckItem7";
            aym.FixedTooltipWidth = true;
            ayn.Text = "Cell Auto Width";
            ayo.LeftIndent = 6;
            ayo.Text = "Automatically adjust the cell width depending on the current font size.";
            aym.Items.Add(ayn);
            aym.Items.Add(ayo);
            aym.MaxWidth = 210;
            this.commandBarCheckItem7.SuperTip = aym;
            // 
            // commandBarCheckItem6
            // 
            this.commandBarCheckItem6.Caption = "Can Grow";
            this.commandBarCheckItem6.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.commandBarCheckItem6.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.CanGrow;
            this.commandBarCheckItem6.Enabled = false;
            this.commandBarCheckItem6.Id = 150;
            this.commandBarCheckItem6.Name = "commandBarCheckItem6";
            ayp.FixedTooltipWidth = true;
            ayq.Text = "Can Grow";
            ayr.LeftIndent = 6;
            ayr.Text = "Enable the selected controls to increase their height to fit their content.";
            ayp.Items.Add(ayq);
            ayp.Items.Add(ayr);
            ayp.MaxWidth = 210;
            this.commandBarCheckItem6.SuperTip = ayp;
            // 
            // commandBarCheckItem5
            // 
            this.commandBarCheckItem5.Caption = "Can Shrink";
            this.commandBarCheckItem5.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.commandBarCheckItem5.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.CanShrink;
            this.commandBarCheckItem5.Enabled = false;
            this.commandBarCheckItem5.Id = 149;
            this.commandBarCheckItem5.Name = "commandBarCheckItem5";
            ays.FixedTooltipWidth = true;
            ayt.Text = "Can Shrink";
            ayu.LeftIndent = 6;
            ayu.Text = "Enable the selected controls to decrease their height to fit their content.";
            ays.Items.Add(ayt);
            ays.Items.Add(ayu);
            ays.MaxWidth = 210;
            this.commandBarCheckItem5.SuperTip = ays;
            // 
            // commandBarCheckItem4
            // 
            this.commandBarCheckItem4.Caption = "Word Wrap";
            this.commandBarCheckItem4.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.commandBarCheckItem4.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.MultiLine;
            this.commandBarCheckItem4.Enabled = false;
            this.commandBarCheckItem4.Id = 148;
            this.commandBarCheckItem4.Name = "commandBarCheckItem4";
            ayv.FixedTooltipWidth = true;
            ayw.Text = "Word Wrap";
            ayx.LeftIndent = 6;
            ayx.Text = "Enable the selected controls to wrap their text if it does not fit a line.";
            ayv.Items.Add(ayw);
            ayv.Items.Add(ayx);
            ayv.MaxWidth = 210;
            this.commandBarCheckItem4.SuperTip = ayv;
            // 
            // commandBarCheckItem3
            // 
            this.commandBarCheckItem3.Caption = "Auto Width";
            this.commandBarCheckItem3.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.commandBarCheckItem3.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.MultiLineWidthSizeModeFixedHeight;
            this.commandBarCheckItem3.Enabled = false;
            this.commandBarCheckItem3.Id = 147;
            this.commandBarCheckItem3.Name = "commandBarCheckItem3";
            ayy.FixedTooltipWidth = true;
            ayz.Text = "Auto Width";
            aza.LeftIndent = 6;
            aza.Text = "Enable the selected controls to adjust their width to fit their content.";
            ayy.Items.Add(ayz);
            ayy.Items.Add(aza);
            ayy.MaxWidth = 210;
            this.commandBarCheckItem3.SuperTip = ayy;
            // 
            // commandBarItem120
            // 
            this.commandBarItem120.Caption = "Fit Text To Bounds";
            this.commandBarItem120.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.SizeToFit;
            this.commandBarItem120.Enabled = false;
            this.commandBarItem120.Id = 146;
            this.commandBarItem120.Name = "commandBarItem120";
            azb.FixedTooltipWidth = true;
            azc.Text = "Fit Text To Bounds";
            azd.LeftIndent = 6;
            azd.Text = "Adjust the font size of the selected controls to fit their entire area.";
            azb.Items.Add(azc);
            azb.Items.Add(azd);
            azb.MaxWidth = 210;
            this.commandBarItem120.SuperTip = azb;
            // 
            // commandBarItem119
            // 
            this.commandBarItem119.Caption = "Fit Bounds To Text";
            this.commandBarItem119.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.BestFit;
            this.commandBarItem119.Enabled = false;
            this.commandBarItem119.Id = 145;
            this.commandBarItem119.Name = "commandBarItem119";
            aze.FixedTooltipWidth = true;
            azf.Text = "Fit Bounds To Text";
            azg.LeftIndent = 6;
            azg.Text = "Adjust the size of the selected controls to fit their text.";
            aze.Items.Add(azf);
            aze.Items.Add(azg);
            aze.MaxWidth = 210;
            this.commandBarItem119.SuperTip = aze;
            // 
            // commandBarItem118
            // 
            this.commandBarItem118.Caption = "Show Text";
            this.commandBarItem118.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.BarcodeShowText;
            this.commandBarItem118.Enabled = false;
            this.commandBarItem118.Id = 144;
            this.commandBarItem118.Name = "commandBarItem118";
            azh.FixedTooltipWidth = true;
            azi.Text = "Show Text";
            azj.LeftIndent = 6;
            azj.Text = "Display accompanying text in a bar code.";
            azh.Items.Add(azi);
            azh.Items.Add(azj);
            azh.MaxWidth = 210;
            this.commandBarItem118.SuperTip = azh;
            // 
            // commandBarItem117
            // 
            this.commandBarItem117.Caption = "Auto Module";
            this.commandBarItem117.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.BarcodeAutoModule;
            this.commandBarItem117.Enabled = false;
            this.commandBarItem117.Id = 143;
            this.commandBarItem117.Name = "commandBarItem117";
            azk.FixedTooltipWidth = true;
            azl.Text = "Auto Module";
            azm.LeftIndent = 6;
            azm.Text = "Automatically calculate the bar width based on bar code dimensions.";
            azk.Items.Add(azl);
            azk.Items.Add(azm);
            azk.MaxWidth = 210;
            this.commandBarItem117.SuperTip = azk;
            // 
            // commandBarItem116
            // 
            this.commandBarItem116.Caption = "Remove Annotation";
            this.commandBarItem116.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartRemoveAnnotation;
            this.commandBarItem116.Enabled = false;
            this.commandBarItem116.Id = 142;
            this.commandBarItem116.Name = "commandBarItem116";
            azn.FixedTooltipWidth = true;
            azo.Text = "Remove Annotation";
            azp.LeftIndent = 6;
            azp.Text = "Remove the selected annotation.";
            azn.Items.Add(azo);
            azn.Items.Add(azp);
            azn.MaxWidth = 210;
            this.commandBarItem116.SuperTip = azn;
            // 
            // commandBarItem115
            // 
            this.commandBarItem115.Caption = "Add Image Annotation";
            this.commandBarItem115.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartImageAnnotation;
            this.commandBarItem115.Enabled = false;
            this.commandBarItem115.Id = 141;
            this.commandBarItem115.Name = "commandBarItem115";
            azq.FixedTooltipWidth = true;
            azr.Text = "Add Image Annotation";
            azs.LeftIndent = 6;
            azs.Text = "Add an image annotation to a chart.";
            azq.Items.Add(azr);
            azq.Items.Add(azs);
            azq.MaxWidth = 210;
            this.commandBarItem115.SuperTip = azq;
            // 
            // commandBarItem114
            // 
            this.commandBarItem114.Caption = "Add Text Annotation";
            this.commandBarItem114.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartTextAnnotation;
            this.commandBarItem114.Enabled = false;
            this.commandBarItem114.Id = 140;
            this.commandBarItem114.Name = "commandBarItem114";
            azt.FixedTooltipWidth = true;
            azu.Text = "Add Text Annotation";
            azv.LeftIndent = 6;
            azv.Text = "Add a text annotation to a chart.";
            azt.Items.Add(azu);
            azt.Items.Add(azv);
            azt.MaxWidth = 210;
            this.commandBarItem114.SuperTip = azt;
            // 
            // commandBarItem113
            // 
            this.commandBarItem113.Caption = "Remove Series";
            this.commandBarItem113.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartRemoveSeries;
            this.commandBarItem113.Enabled = false;
            this.commandBarItem113.Id = 139;
            this.commandBarItem113.Name = "commandBarItem113";
            azw.FixedTooltipWidth = true;
            azx.Text = "Remove Series";
            azy.LeftIndent = 6;
            azy.Text = "Remove the selected series.";
            azw.Items.Add(azx);
            azw.Items.Add(azy);
            azw.MaxWidth = 210;
            this.commandBarItem113.SuperTip = azw;
            // 
            // commandBarItem112
            // 
            this.commandBarItem112.ActAsDropDown = true;
            this.commandBarItem112.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem112.Caption = "Other Series";
            this.commandBarItem112.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartOtherSeries;
            this.commandBarItem112.Enabled = false;
            this.commandBarItem112.Id = 138;
            this.commandBarItem112.Name = "commandBarItem112";
            azz.FixedTooltipWidth = true;
            baa.Text = "Other Series";
            bab.LeftIndent = 6;
            bab.Text = "Choose a chart type to display your data.";
            azz.Items.Add(baa);
            azz.Items.Add(bab);
            azz.MaxWidth = 210;
            this.commandBarItem112.SuperTip = azz;
            // 
            // commandBarItem111
            // 
            this.commandBarItem111.ActAsDropDown = true;
            this.commandBarItem111.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem111.Caption = "Radar and Polar";
            this.commandBarItem111.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartRadarPolar;
            this.commandBarItem111.Enabled = false;
            this.commandBarItem111.Id = 137;
            this.commandBarItem111.Name = "commandBarItem111";
            bac.FixedTooltipWidth = true;
            bad.Text = "Radar And Polar Series";
            bae.LeftIndent = 6;
            bae.Text = "Add a series to display values as a circular graph.";
            bac.Items.Add(bad);
            bac.Items.Add(bae);
            bac.MaxWidth = 210;
            this.commandBarItem111.SuperTip = bac;
            // 
            // commandBarItem110
            // 
            this.commandBarItem110.ActAsDropDown = true;
            this.commandBarItem110.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem110.Caption = "Pie and Doughnut";
            this.commandBarItem110.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartPieDoughnut;
            this.commandBarItem110.Enabled = false;
            this.commandBarItem110.Id = 136;
            this.commandBarItem110.Name = "commandBarItem110";
            baf.FixedTooltipWidth = true;
            bag.Text = "Pie And Doughnut Series";
            bah.LeftIndent = 6;
            bah.Text = "Add a series to display the percentage values of different point arguments to compare their significance.";
            baf.Items.Add(bag);
            baf.Items.Add(bah);
            baf.MaxWidth = 210;
            this.commandBarItem110.SuperTip = baf;
            // 
            // commandBarItem109
            // 
            this.commandBarItem109.ActAsDropDown = true;
            this.commandBarItem109.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem109.Caption = "Range";
            this.commandBarItem109.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartRange;
            this.commandBarItem109.Enabled = false;
            this.commandBarItem109.Id = 135;
            this.commandBarItem109.Name = "commandBarItem109";
            bai.FixedTooltipWidth = true;
            baj.Text = "Range Series";
            bak.LeftIndent = 6;
            bak.Text = "Add a series to display a range of values with the minimum and maximum limits. ";
            bai.Items.Add(baj);
            bai.Items.Add(bak);
            bai.MaxWidth = 210;
            this.commandBarItem109.SuperTip = bai;
            // 
            // commandBarItem108
            // 
            this.commandBarItem108.ActAsDropDown = true;
            this.commandBarItem108.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem108.Caption = "Area";
            this.commandBarItem108.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartArea;
            this.commandBarItem108.Enabled = false;
            this.commandBarItem108.Id = 134;
            this.commandBarItem108.Name = "commandBarItem108";
            bal.FixedTooltipWidth = true;
            bam.Text = "Area Series";
            ban.LeftIndent = 6;
            ban.Text = "Add an area series to display values as a filled area with peaks and hollows.";
            bal.Items.Add(bam);
            bal.Items.Add(ban);
            bal.MaxWidth = 210;
            this.commandBarItem108.SuperTip = bal;
            // 
            // commandBarItem107
            // 
            this.commandBarItem107.ActAsDropDown = true;
            this.commandBarItem107.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem107.Caption = "Line";
            this.commandBarItem107.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartLine;
            this.commandBarItem107.Enabled = false;
            this.commandBarItem107.Id = 133;
            this.commandBarItem107.Name = "commandBarItem107";
            bao.FixedTooltipWidth = true;
            bap.Text = "Line Series";
            baq.LeftIndent = 6;
            baq.Text = "Add a line series to show line trends over time or categories.";
            bao.Items.Add(bap);
            bao.Items.Add(baq);
            bao.MaxWidth = 210;
            this.commandBarItem107.SuperTip = bao;
            // 
            // commandBarItem106
            // 
            this.commandBarItem106.ActAsDropDown = true;
            this.commandBarItem106.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem106.Caption = "Bar";
            this.commandBarItem106.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartBar;
            this.commandBarItem106.Enabled = false;
            this.commandBarItem106.Id = 132;
            this.commandBarItem106.Name = "commandBarItem106";
            bar.FixedTooltipWidth = true;
            bas.Text = "Bar Series";
            bat.LeftIndent = 6;
            bat.Text = "Add a bar series to display values as vertical columns grouped by categories.";
            bar.Items.Add(bas);
            bar.Items.Add(bat);
            bar.MaxWidth = 210;
            this.commandBarItem106.SuperTip = bar;
            // 
            // commandBarItem105
            // 
            this.commandBarItem105.ActAsDropDown = true;
            this.commandBarItem105.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem105.Caption = "Palette";
            this.commandBarItem105.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartPalette;
            this.commandBarItem105.Enabled = false;
            this.commandBarItem105.Id = 131;
            this.commandBarItem105.Name = "commandBarItem105";
            bau.FixedTooltipWidth = true;
            bav.Text = "Palette";
            baw.LeftIndent = 6;
            baw.Text = "Select a palette for painting a chart\'s series.";
            bau.Items.Add(bav);
            bau.Items.Add(baw);
            bau.MaxWidth = 210;
            this.commandBarItem105.SuperTip = bau;
            // 
            // commandBarItem104
            // 
            this.commandBarItem104.Caption = "Add Data Source";
            this.commandBarItem104.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartDataSource;
            this.commandBarItem104.Enabled = false;
            this.commandBarItem104.Id = 130;
            this.commandBarItem104.Name = "commandBarItem104";
            bax.FixedTooltipWidth = true;
            bay.Text = "Add Data Source";
            baz.LeftIndent = 6;
            baz.Text = "Set up a data source for a chart.";
            bax.Items.Add(bay);
            bax.Items.Add(baz);
            bax.MaxWidth = 210;
            this.commandBarItem104.SuperTip = bax;
            // 
            // commandBarItem103
            // 
            this.commandBarItem103.Caption = "Run Designer";
            this.commandBarItem103.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartDesigner;
            this.commandBarItem103.Enabled = false;
            this.commandBarItem103.Id = 129;
            this.commandBarItem103.Name = "commandBarItem103";
            bba.FixedTooltipWidth = true;
            bbb.Text = "Run Designer";
            bbc.LeftIndent = 6;
            bbc.Text = "Run the Chart Designer that allows creating and editing properties of a chart and" +
    " its elements.";
            bba.Items.Add(bbb);
            bba.Items.Add(bbc);
            bba.MaxWidth = 210;
            this.commandBarItem103.SuperTip = bba;
            // 
            // commandBarItem102
            // 
            this.commandBarItem102.Caption = "Save...";
            this.commandBarItem102.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartSave;
            this.commandBarItem102.Enabled = false;
            this.commandBarItem102.Id = 128;
            this.commandBarItem102.Name = "commandBarItem102";
            this.commandBarItem102.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            bbd.FixedTooltipWidth = true;
            bbe.Text = "Save";
            bbf.LeftIndent = 6;
            bbf.Text = "Save a chart to an XML file.";
            bbd.Items.Add(bbe);
            bbd.Items.Add(bbf);
            bbd.MaxWidth = 210;
            this.commandBarItem102.SuperTip = bbd;
            // 
            // commandBarItem101
            // 
            this.commandBarItem101.Caption = "Load...";
            this.commandBarItem101.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.ChartLoad;
            this.commandBarItem101.Enabled = false;
            this.commandBarItem101.Id = 127;
            this.commandBarItem101.Name = "commandBarItem101";
            this.commandBarItem101.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            bbg.FixedTooltipWidth = true;
            bbh.Text = "Load";
            bbi.LeftIndent = 6;
            bbi.Text = "Load a chart from an XML file.";
            bbg.Items.Add(bbh);
            bbg.Items.Add(bbi);
            bbg.MaxWidth = 210;
            this.commandBarItem101.SuperTip = bbg;
            // 
            // commandBarItem100
            // 
            this.commandBarItem100.Caption = "Row Area On Every Page";
            this.commandBarItem100.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PrintRowAreaOnEveryPage;
            this.commandBarItem100.Enabled = false;
            this.commandBarItem100.Id = 126;
            this.commandBarItem100.Name = "commandBarItem100";
            this.commandBarItem100.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            bbj.FixedTooltipWidth = true;
            bbk.Text = "Print Row Area On Every Page";
            bbl.LeftIndent = 6;
            bbl.Text = "Print row area on every page.";
            bbj.Items.Add(bbk);
            bbj.Items.Add(bbl);
            bbj.MaxWidth = 210;
            this.commandBarItem100.SuperTip = bbj;
            // 
            // commandBarItem99
            // 
            this.commandBarItem99.Caption = "Column Area On Every Page";
            this.commandBarItem99.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PrintColumnAreaOnEveryPage;
            this.commandBarItem99.Enabled = false;
            this.commandBarItem99.Id = 125;
            this.commandBarItem99.Name = "commandBarItem99";
            this.commandBarItem99.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            bbm.FixedTooltipWidth = true;
            bbn.Text = "Print Column Area On Every Page";
            bbo.LeftIndent = 6;
            bbo.Text = "Print column area on every page.";
            bbm.Items.Add(bbn);
            bbm.Items.Add(bbo);
            bbm.MaxWidth = 210;
            this.commandBarItem99.SuperTip = bbm;
            // 
            // commandBarItem98
            // 
            this.commandBarItem98.Caption = "Row Headers";
            this.commandBarItem98.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PrintRowHeaders;
            this.commandBarItem98.Enabled = false;
            this.commandBarItem98.Id = 124;
            this.commandBarItem98.Name = "commandBarItem98";
            bbp.FixedTooltipWidth = true;
            bbq.Text = "Print Row Headers";
            bbr.LeftIndent = 6;
            bbr.Text = "Print row field headers.";
            bbp.Items.Add(bbq);
            bbp.Items.Add(bbr);
            bbp.MaxWidth = 210;
            this.commandBarItem98.SuperTip = bbp;
            // 
            // commandBarItem97
            // 
            this.commandBarItem97.Caption = "Column Headers";
            this.commandBarItem97.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PrintColumnHeaders;
            this.commandBarItem97.Enabled = false;
            this.commandBarItem97.Id = 123;
            this.commandBarItem97.Name = "commandBarItem97";
            bbs.FixedTooltipWidth = true;
            bbt.Text = "Print Column Headers";
            bbu.LeftIndent = 6;
            bbu.Text = "Print column field headers.";
            bbs.Items.Add(bbt);
            bbs.Items.Add(bbu);
            bbs.MaxWidth = 210;
            this.commandBarItem97.SuperTip = bbs;
            // 
            // commandBarItem96
            // 
            this.commandBarItem96.Caption = "Data Headers";
            this.commandBarItem96.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PrintDataHeaders;
            this.commandBarItem96.Enabled = false;
            this.commandBarItem96.Id = 122;
            this.commandBarItem96.Name = "commandBarItem96";
            bbv.FixedTooltipWidth = true;
            bbw.Text = "Print Data Headers";
            bbx.LeftIndent = 6;
            bbx.Text = "Print data field headers.";
            bbv.Items.Add(bbw);
            bbv.Items.Add(bbx);
            bbv.MaxWidth = 210;
            this.commandBarItem96.SuperTip = bbv;
            // 
            // commandBarItem95
            // 
            this.commandBarItem95.Caption = "Horizontal Lines";
            this.commandBarItem95.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PrintHorizontalLines;
            this.commandBarItem95.Enabled = false;
            this.commandBarItem95.Id = 121;
            this.commandBarItem95.Name = "commandBarItem95";
            bby.FixedTooltipWidth = true;
            bbz.Text = "Print Horizontal Lines";
            bca.LeftIndent = 6;
            bca.Text = "Print horizontal grid lines.";
            bby.Items.Add(bbz);
            bby.Items.Add(bca);
            bby.MaxWidth = 210;
            this.commandBarItem95.SuperTip = bby;
            // 
            // commandBarItem94
            // 
            this.commandBarItem94.Caption = "Vertical Lines";
            this.commandBarItem94.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PrintVerticalLines;
            this.commandBarItem94.Enabled = false;
            this.commandBarItem94.Id = 120;
            this.commandBarItem94.Name = "commandBarItem94";
            bcb.FixedTooltipWidth = true;
            bcc.Text = "Print Vertical Lines";
            bcd.LeftIndent = 6;
            bcd.Text = "Print vertical grid lines.";
            bcb.Items.Add(bcc);
            bcb.Items.Add(bcd);
            bcb.MaxWidth = 210;
            this.commandBarItem94.SuperTip = bcb;
            // 
            // commandBarItem93
            // 
            this.commandBarItem93.ActAsDropDown = true;
            this.commandBarItem93.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.commandBarItem93.Caption = "Add Field";
            this.commandBarItem93.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.AddField;
            this.commandBarItem93.Enabled = false;
            this.commandBarItem93.Id = 119;
            this.commandBarItem93.Name = "commandBarItem93";
            bce.FixedTooltipWidth = true;
            bcf.Text = "Add Field";
            bcg.LeftIndent = 6;
            bcg.Text = "Add a new Pivot Grid field to a required header area.";
            bce.Items.Add(bcf);
            bce.Items.Add(bcg);
            bce.MaxWidth = 210;
            this.commandBarItem93.SuperTip = bce;
            // 
            // commandBarItem92
            // 
            this.commandBarItem92.Caption = "Remove Field";
            this.commandBarItem92.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.RemoveField;
            this.commandBarItem92.Enabled = false;
            this.commandBarItem92.Id = 118;
            this.commandBarItem92.Name = "commandBarItem92";
            bch.FixedTooltipWidth = true;
            bci.Text = "Remove Field";
            bcj.LeftIndent = 6;
            bcj.Text = "Remove the selected Pivot Grid field.";
            bch.Items.Add(bci);
            bch.Items.Add(bcj);
            bch.MaxWidth = 210;
            this.commandBarItem92.SuperTip = bch;
            // 
            // commandBarItem91
            // 
            this.commandBarItem91.Caption = "Add Data Source";
            this.commandBarItem91.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PivotGridDataSource;
            this.commandBarItem91.Enabled = false;
            this.commandBarItem91.Id = 117;
            this.commandBarItem91.Name = "commandBarItem91";
            bck.FixedTooltipWidth = true;
            bcl.Text = "Add Data Source";
            bcm.LeftIndent = 6;
            bcm.Text = "Set up a data source for a Pivot Grid.";
            bck.Items.Add(bcl);
            bck.Items.Add(bcm);
            bck.MaxWidth = 210;
            this.commandBarItem91.SuperTip = bck;
            // 
            // commandBarItem90
            // 
            this.commandBarItem90.Caption = "Run Designer";
            this.commandBarItem90.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.PivotDesigner;
            this.commandBarItem90.Enabled = false;
            this.commandBarItem90.Id = 116;
            this.commandBarItem90.Name = "commandBarItem90";
            bcn.FixedTooltipWidth = true;
            bco.Text = "Run Designer";
            bcp.LeftIndent = 6;
            bcp.Text = "Run the Pivot Grid Designer that allows customizing fields, the control\'s layou" +
    "t, appearance settings and printing options.";
            bcn.Items.Add(bco);
            bcn.Items.Add(bcp);
            bcn.MaxWidth = 210;
            this.commandBarItem90.SuperTip = bcn;
            // 
            // commandBarItem89
            // 
            this.commandBarItem89.Caption = "Split Cells";
            this.commandBarItem89.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.CellsSplitCells;
            this.commandBarItem89.Enabled = false;
            this.commandBarItem89.Id = 115;
            this.commandBarItem89.Name = "commandBarItem89";
            bcq.FixedTooltipWidth = true;
            bcr.Text = "Split Cells";
            bcs.LeftIndent = 6;
            bcs.Text = "Split the selected cells into the specified number of rows or columns.";
            bcq.Items.Add(bcr);
            bcq.Items.Add(bcs);
            bcq.MaxWidth = 210;
            this.commandBarItem89.SuperTip = bcq;
            // 
            // commandBarItem88
            // 
            this.commandBarItem88.Caption = "Merge Cells";
            this.commandBarItem88.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.CellsMergeCells;
            this.commandBarItem88.Enabled = false;
            this.commandBarItem88.Id = 114;
            this.commandBarItem88.Name = "commandBarItem88";
            bct.FixedTooltipWidth = true;
            bcu.Text = "Merge Cells";
            bcv.LeftIndent = 6;
            bcv.Text = "Merge the selected cells into one cell.";
            bct.Items.Add(bcu);
            bct.Items.Add(bcv);
            bct.MaxWidth = 210;
            this.commandBarItem88.SuperTip = bct;
            // 
            // commandBarItem87
            // 
            this.commandBarItem87.Caption = "Columns";
            this.commandBarItem87.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.TableColumnsEvenly;
            this.commandBarItem87.Enabled = false;
            this.commandBarItem87.Id = 113;
            this.commandBarItem87.Name = "commandBarItem87";
            bcw.FixedTooltipWidth = true;
            bcx.Text = "Distribute Columns Evenly";
            bcy.LeftIndent = 6;
            bcy.Text = "Distribute the width of the selected columns equally between them.";
            bcw.Items.Add(bcx);
            bcw.Items.Add(bcy);
            bcw.MaxWidth = 210;
            this.commandBarItem87.SuperTip = bcw;
            // 
            // commandBarItem86
            // 
            this.commandBarItem86.Caption = "Rows";
            this.commandBarItem86.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.TableRowsEvenly;
            this.commandBarItem86.Enabled = false;
            this.commandBarItem86.Id = 112;
            this.commandBarItem86.Name = "commandBarItem86";
            bcz.FixedTooltipWidth = true;
            bda.Text = "Distribute Rows Evenly";
            bdb.LeftIndent = 6;
            bdb.Text = "Distribute the height of the selected rows equally between them.";
            bcz.Items.Add(bda);
            bcz.Items.Add(bdb);
            bcz.MaxWidth = 210;
            this.commandBarItem86.SuperTip = bcz;
            // 
            // commandBarItem85
            // 
            this.commandBarItem85.Caption = "Column to Right";
            this.commandBarItem85.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.TableInsertColumnToRight;
            this.commandBarItem85.Enabled = false;
            this.commandBarItem85.Id = 111;
            this.commandBarItem85.Name = "commandBarItem85";
            bdc.FixedTooltipWidth = true;
            bdd.Text = "Insert Column to Right";
            bde.LeftIndent = 6;
            bde.Text = "Add a new column directly to the right of the current column.";
            bdc.Items.Add(bdd);
            bdc.Items.Add(bde);
            bdc.MaxWidth = 210;
            this.commandBarItem85.SuperTip = bdc;
            // 
            // commandBarItem84
            // 
            this.commandBarItem84.Caption = "Column to Left";
            this.commandBarItem84.Command = DevExpress.XtraReports.UserDesigner.ReportCommand.TableInsertColumnToLeft;
            this.commandBarItem84.Enabled = false;
            this.commandBarItem84.Id = 110;
            this.commandBarItem84.Name = "commandBarItem84";
        }

    }
}
