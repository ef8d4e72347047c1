/*
 * Binds an enum's values to a lookup repository item as key and description pairs.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Linq;

namespace Winforms.CustomControls.Extensions
{
    public static partial class ICustomControlExtension
    {
        public static void AddEnum<T>(this RepositoryItemLookUpEdit lookUpEdit, Type enumSource)
        { 
            // Keys are the enum values; binding Key as ValueMember and Value as DisplayMember
            // shows each description while the selected value is the enum member.
            var dict = enumSource.GetEnumValueDescriptions<Enum>().ToDictionary(k => k.value, v => v.Description);

            lookUpEdit.DataSource = dict;
            lookUpEdit.DisplayMember = "Value";
            lookUpEdit.ValueMember = "Key";
        }
    }
}
