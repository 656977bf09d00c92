/// <summary>
/// Carries a bullet's damage and hit force for hit handlers to read.
/// </summary>
public class AS_Bullet : UnityEngine.MonoBehaviour {
  public int Damage;
  public float HitForce;
}
