// Stand-in for Unity's networking namespace: a script names it with `using`, and calls nothing in it.
namespace UnityEngine.Networking
{
}
