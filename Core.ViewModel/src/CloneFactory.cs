/*
 * Provides a process-wide deep-clone strategy. The implementation is chosen once, on first access
 * to Default: a ProtoCloneFactory when CoreSerialization equals "ProtoBuf" in any letter case,
 * otherwise a JsonCloneFactory.
 */
using System;
using Core.ViewModel.Utilities;
using Core.Base;

namespace Core.ViewModel
{
    public abstract class CloneFactory
    {
        private static CloneFactory _Default;
        public static CloneFactory Default
        {
            get
            {
                // The choice is cached, so later changes to CoreSerialization are not picked up.
                if (_Default == null)
                {
                    if ("ProtoBuf".Equals(ConfigurationBase.CoreSerialization, StringComparison.InvariantCultureIgnoreCase))
                        _Default = new ProtoCloneFactory();
                    else
                        _Default = new JsonCloneFactory();
                }
                return _Default;
            }
        }



        public abstract T DeepClone<T>(T sourceObject) where T:class;
    }
}
