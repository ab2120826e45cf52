/*
 * Event-argument holder that pairs a list of ComboxData entries with an untyped template object.
 * Each value sits behind a virtual read/write property that reads and writes its private field
 * directly, so a handler can replace either one.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BelviFen.Global
{
    public class AttSelectColumnEventArgs
    {
        private List<ComboxData> _data;
        private object _template;
        public virtual List<ComboxData> Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _data; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _data = value; }
           
        }
        public virtual object template
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _template; }
            [MethodImpl(MethodImplOptions.NoInlining)]
                set { _template = value; }
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AttSelectColumnEventArgs(List<ComboxData> data, object reporTemplate) { }
    }
}
