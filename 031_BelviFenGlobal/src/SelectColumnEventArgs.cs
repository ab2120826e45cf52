/*
 * Event-argument holder that carries an entity Type and an untyped report template object. The
 * constructor stores both, and the virtual properties read and write the same private fields, so a
 * handler may replace either one.
 */
using System;
using System.Runtime.CompilerServices;

namespace BelviFen.Global
{
    //创建列选择触发器类
    public class SelectColumnEventArgs
    {
        private Type _entityType;
        private object _template;
        public virtual Type entityType
        {
            //获取类型
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entityType; }
            //设置类型
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entityType = value; }
           
        }
        public virtual object template     
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _template; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _template = value; }
            
        }
        /// <summary>
        /// Neither argument is checked, so a null is stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SelectColumnEventArgs(Type t, object reporTemplate) { _entityType = t; _template = reporTemplate; }
    }
}
