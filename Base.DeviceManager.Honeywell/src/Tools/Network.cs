// The Base.Tools network namespaces that the device classes import; nothing of them is used yet.
namespace Base.Tools.Network
{
}

namespace Base.Tools.Device.Network
{
}
