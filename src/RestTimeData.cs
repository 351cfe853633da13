/*
 * Rest data that carries a required time and a callback for when leaving ends.
 */
using UnityEngine;
using UnityEngine.Events;

public class RestTimeData : ActorData
{
    public float time_need;

    public UnityAction leaving_over_function;
}
