// Stand-in for DOTween (namespace DG.Tweening), which no registry serves: Moves.cs has the using
// directive only, and nothing in the game calls it.
namespace DG.Tweening { }
