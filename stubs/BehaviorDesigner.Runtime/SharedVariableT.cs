// Stand-in for BehaviorDesigner.Runtime.SharedVariable<T> (Behavior Designer): a typed shared value.
using System;

namespace BehaviorDesigner.Runtime
{
    public abstract class SharedVariable<T> : SharedVariable
    {
        protected T mValue;

        /// <summary>
        /// Always the plain field here, unlike Behavior Designer's property-mapped Value.
        /// </summary>
        public T Value { get { return mValue; } set { mValue = value; } }

        public override object GetValue() { return Value; }
        public override void SetValue(object value) { mValue = value == null ? default(T) : (T)value; }
        public override Type ValueType { get { return typeof(T); } }
        public override string ToString() { return mValue == null ? "null" : mValue.ToString(); }
    }
}
