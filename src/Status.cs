/// <summary>
/// Health starts at 100; ApplyDamage subtracts damage and ignores force and variant.
/// </summary>
public class Status : UnityEngine.MonoBehaviour {
  public int hp = 100;
  public void ApplyDamage(int damage, Vector3 force, int variant) {
    hp -= damage;
  }
}
