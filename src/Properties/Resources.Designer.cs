namespace WELTETOR.Properties
{
    /// <summary>
    /// Strongly typed access to the images and icons in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("WELTETOR.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Icon icon
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("icon"); }
        }

        /// <summary>The image whose name is that of the calling property.</summary>
        private static global::System.Drawing.Bitmap Bitmap([global::System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap addfooter_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_16x163 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_16x165 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_32x323 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addfooter_32x325 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addgroupfooter_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap addgroupfooter_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap additem_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap additem_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap additem_16x163 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap additem_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap additem_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap additem_32x323 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap boorder_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap boorder_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x1610 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x164 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x165 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x166 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x167 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x168 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_16x169 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x3210 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x323 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x325 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x326 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x327 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x328 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap cancel_32x329 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap clear_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap clear_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap close_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap close_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap close_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap closeheaderandfooter_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap closeheaderandfooter_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap delete_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap delete_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap delete_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap delete_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap edit_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap edit_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap edit_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap edit_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap edit_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap edit_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap employee_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap employee_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap exporttocsv_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap exporttocsv_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap exporttoxls_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap exporttoxls_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap exporttoxlsx_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap exporttoxlsx_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap find_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap find_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap find_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap find_16x163 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap find_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap find_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap find_32x323 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap find_32x324 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap listbullets_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap listbullets_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap loadpagesetup_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap loadpagesetup_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap pictureshapefillcolor_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap pictureshapefillcolor_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x1610 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x164 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x165 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x166 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x167 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x168 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_16x169 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x3210 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x325 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x326 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x327 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x328 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap print_32x329 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap printlayoutview_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap printlayoutview_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap printlayoutview_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap printlayoutview_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap refresh_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap refresh_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap refresh_16x163 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap refresh_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap refresh_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap refresh_32x323 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap removepivotfield_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap removepivotfield_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap removepivotfield_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap removepivotfield_16x163 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap removepivotfield_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap removepivotfield_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap removepivotfield_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap removepivotfield_32x323 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap report_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap reset_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap reset_32x32 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap saveall_16x163 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap saveall_32x323 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap saveandclose_16x162 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap saveandclose_32x322 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap saveandnew_16x161 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap saveandnew_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap task_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap task_32x321 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap undo_16x16 { get { return Bitmap(); } }
        internal static global::System.Drawing.Bitmap undo_32x32 { get { return Bitmap(); } }
    }
}
