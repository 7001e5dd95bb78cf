/*
 * Implements IUnLoadEvent with one multicast Action<T>. Listeners are combined and removed with
 * delegate arithmetic, and Invoke calls all of them in the order they were added.
 */
using System;

namespace NS_Battle
{
    public class MotionUnLoadEvent<T>:IUnLoadEvent<T>
    {
        private Action<T> _actions;
        public MotionUnLoadEvent(Action<T> action)
        {
            _actions = action;
        }
        public void AddListener(Action<T> action)
        {
            this._actions += action;
        }

        public Action<T> GetListener()
        {
            return this._actions;

        }

        public void Invoke(T value)
        {
            // If every listener has been removed, the delegate is null and this call throws.
            this._actions.Invoke(value);
        }

        public void RemoveListener(Action<T> action)
        {
            this._actions -= action;

        }
    }

}
