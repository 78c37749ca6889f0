/*
 * Deep-clones objects through the protobuf model held statically on VMBase, casting the copy back
 * to T.
 */
using Core.Base;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Utilities
{
    #region helpers

    public sealed class ProtoCloneFactory : CloneFactory
    {
        public override T DeepClone<T>(T sourceObject)
        {
            return VMBase.ProtoBufModel.DeepClone(sourceObject) as T;
        }
    }

    #endregion helpers
}
