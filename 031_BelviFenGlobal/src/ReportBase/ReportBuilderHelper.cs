using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.Language;

namespace BelviFen.Global.ReportBase
{
    /// <summary>
    /// The fields of an entity that the reports and the export offer: its members marked Reportable.
    /// </summary>
    public class ReportBuilderHelper
    {
        /// <summary>
        /// One item per Reportable member: Text is its caption (the language key TranslationName,
        /// else the member's name), Value the member's name.
        /// </summary>
        public static List<ComboxData> GetDisaplyField(Type entityType, ResourcesManagement crm)
        {
            List<ComboxData> fields = new List<ComboxData>();
            foreach (var property in entityType.GetProperties())
            {
                Core.Reportable reportable = property.GetCustomAttributes(typeof(Core.Reportable), true).Cast<Core.Reportable>().FirstOrDefault();
                if (reportable != null)
                {
                    fields.Add(new ComboxData { Text = crm.GetString(reportable.TranslationName ?? property.Name, property.Name), Value = property.Name });
                }
            }
            return fields;
        }
    }
}
