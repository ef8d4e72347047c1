// Part of the DevExpress stand-in: enums of DevExpress.XtraBars.Ribbon.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
}
