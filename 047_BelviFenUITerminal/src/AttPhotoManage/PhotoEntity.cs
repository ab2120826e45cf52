/*
 * Holds one attendance photo's terminal, employee pin and name, capture time and local file path,
 * with every property virtual so subclasses can override it.
 */
using System;
using BelviFen.Entities.Terminals;

namespace BelviFen.UI.Terminal.AttPhotoManage
{
    public class PhotoEntity
    {
        public virtual BelviFen.Entities.Terminals.Terminal Ter { get; set; }
        public virtual string empPin { get; set; }
        public virtual string empName { get; set; }
        public virtual DateTime CapturedTime { get; set; }
        public virtual string FilePath { get; set; }
    }
}
