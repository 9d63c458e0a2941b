/*
 * Three components that each hold only a ClearBeforeFill flag; none has fill logic of its own.
 */
using System.ComponentModel;

namespace App.Caching
{
    public class ReportTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class RecordTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class RecordTableAdapter2 : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
