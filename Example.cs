/*
 * Builds an attack-position object and a soldier with an agent, a TruckEnemyAI and a disabled
 * lineHandler, runs 30 frames with Gun.isFired set while printing animation state, then hits the
 * soldier with a 30-damage bullet and prints its health.
 */
using UnityEngine;

new GameObject { tag = "attackPos" }.transform.position = new(0, 0, 10);
var soldier = new GameObject();
soldier.AddComponent<NavMeshAgent>();
var ai = soldier.AddComponent<TruckEnemyAI>();
var line = soldier.AddComponent<lineHandler>();
line.enabled = false;
ai.soldier = ai.firePoint = soldier;
Gun.isFired = true;
for (var i = 1; i <= 30; i++) {
  // The first frame runs the Start calls that AddComponent queued, before any Update.
  MonoBehaviour.Frame();
  MonoBehaviour.print($"{i}: {soldier.animation.playing}, line {line.enabled}, starts {soldier.animation.starts}");
}
var status = soldier.AddComponent<Status>();
var bullet = new GameObject().AddComponent<AS_Bullet>();
bullet.Damage = 30;
soldier.AddComponent<Hit_Body>().OnHit(new RaycastHit(new(1, 2, 3)), bullet);
MonoBehaviour.print($"health {status.hp}");
