// Stand-in for Unity's engine, which is not rebuilt here: only what this project uses.
namespace UnityEngine { public class MonoBehaviour { } }
