// A stand-in for the Unity engine with only what the scripts call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct RaycastHit(Vector3 point);

public class Animator { }

public class Camera {
  public static Camera main = new();
  public Transform transform = new();
}

public static class Random {
  public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class Transform {
  public Vector3 position, forward;
  public void LookAt(Vector3 target) => forward = Vector3.Normalize(target - position);
}

public class Animation {
  public string playing;
  public int starts;
  public void Play(string name) => starts += playing == (playing = name) ? 0 : 1;
}

public class GameObject {
  static List<GameObject> all = new();
  public string tag;
  public Transform transform = new();
  public Animation animation = new();
  public GameObject() => all.Add(this);
  public T AddComponent<T>() where T : MonoBehaviour, new() {
    var component = new T { gameObject = this };
    MonoBehaviour.all.Add(component);
    component.Invoke("Start", 0);
    return component;
  }
  public T GetComponent<T>() where T : MonoBehaviour => MonoBehaviour.all.Find(c => c.gameObject == this && c is T) as T;
  public static GameObject[] FindGameObjectsWithTag(string tag) => all.FindAll(g => g.tag == tag).ToArray();
}

public class MonoBehaviour {
  static List<(int frame, System.Action run)> invokes = new();
  static int frame;
  internal static List<MonoBehaviour> all = new();
  public GameObject gameObject;
  public bool enabled = true;
  public Transform transform => gameObject.transform;
  public T GetComponent<T>() where T : MonoBehaviour => gameObject.GetComponent<T>();
  public static implicit operator bool(MonoBehaviour b) => b is not null;
  public static void print(object message) => System.Console.WriteLine(message);
  /// <summary>
  /// Treats each frame as 0.1 seconds, while Unity waits by game time.
  /// </summary>
  public void Invoke(string method, float delay) => invokes.Add((frame + (int)(delay * 10), () => Call(method)));
  public static void Frame() {
    foreach (var invoke in invokes.FindAll(i => i.frame <= frame)) {
      invokes.Remove(invoke);
      invoke.run();
    }
    // Updates every component, enabled or not, while Unity skips Update on disabled behaviours.
    all.ForEach(c => c.Call("Update"));
    frame++;
  }
  void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class NavMeshAgent : MonoBehaviour {
  public Vector3 destination;
  public float speed = 3.5f;
  public float remainingDistance => Vector3.Distance(transform.position, destination);
  void Update() {
    // Moves straight at speed/10 per frame with no path or obstacles, unlike Unity's navmesh
    // agent.
    transform.position += (destination - transform.position) * System.MathF.Min(1, speed / 10 / remainingDistance);
  }
}
