/*
 * At start and then every two seconds, replaces the particle system's bursts with a single
 * one-particle burst whose time is drawn between burst_time_random.x and burst_time_random.y.
 */
using System;
using UnityEngine;

public class RandomParticleSysDuration : Actor
{
	public ParticleSystem sys;
	public Vector2 burst_time_random;
	
	public override void Awake()
	{
		base.Awake();
		
		// Any inspector-assigned sys is replaced by the ParticleSystem on this same object.
		sys = GetComponent<ParticleSystem>();
	}
	
	public override void Start()
	{
		base.Start();
		RandomBursts();
	}
	
	void RandomBursts()
	{
		ParticleSystem.Burst[] bursts = new ParticleSystem.Burst[1];
		bursts[0].minCount = 1;
		bursts[0].maxCount = 1;
		bursts[0].time = UnityEngine.Random.Range(burst_time_random.x, burst_time_random.y);
		sys.emission.SetBursts(bursts);
		
		// Invoke by method name re-runs this method, making the reroll repeat.
		Invoke("RandomBursts", 2.0f);
	}
}
