/// <summary>
/// Damages this object's Status on a bullet hit, plays audio at the impact point, then defers to
/// base handling.
/// </summary>
public class Hit_Body : AS_BulletHiter {
  public override void OnHit(UnityEngine.RaycastHit hit, AS_Bullet bullet) {
    if (gameObject.GetComponent<Status>()){
      print("sds");
      // Integer Range excludes its maximum, so this passes 0 or 1.
      gameObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward * bullet.HitForce, UnityEngine.Random.Range(0,2));
    }
    AddAudio(hit.point);
    base.OnHit(hit, bullet);
  }
}
