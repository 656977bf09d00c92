/// <summary>
/// OnHit does nothing until a subclass overrides it; AddAudio only prints the point.
/// </summary>
public class AS_BulletHiter : UnityEngine.MonoBehaviour {
  public virtual void OnHit(UnityEngine.RaycastHit hit, AS_Bullet bullet) {
  }
  public void AddAudio(Vector3 point) {
    print($"hit sound at {point}");
  }
}
