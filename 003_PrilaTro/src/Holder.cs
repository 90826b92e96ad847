/*
 * Wraps a value of any type in a Java.Lang.Object so Java-side APIs can carry it.
 */
using System;

namespace PrilaTro
{
    class Holder<T> : Java.Lang.Object
    {
        public readonly T Value;

        public Holder(T value)
        {
            Value = value;
        }
    }
}
