/*
 * A destructible bridge, modelled as a stationary enemy unit with fixed stats, that becomes
 * visible when the first wave launches. When its lives reach zero, Destroy shows the damaged
 * sprite, plays the destruction animation and unregisters the unit. It then cuts the links of the
 * affected path nodes, kills units standing on the bridge and makes other enemies re-path.
 * OnBrigdeDamaged marks the bridge destroyed when the animation completes.
 */
using UnityEngine;
using System.Collections.Generic;
using SoundEffects;
using NewUnits;

namespace Levels.Level12
{
	public class Bridge : EnemyUnit
	{
		public tk2dSprite			undamagedSprite			= null;
		public tk2dSprite			damagedSprite			= null;
		public tk2dSpriteAnimator	destroyAnimation		= null;
		public WayPointPathNavigation.PathNode[] affectedNodes;
		public MeshCollider			meshCollider			= null;

		public bool destroyed { get; private set; }
		public bool destroying { get; private set; }
		
		protected override void Awake()
		{
			base.Awake();
			Assert.IsAssigned(damagedSprite);
			Assert.IsAssigned(undamagedSprite);
			Assert.IsAssigned(destroyAnimation);
			Assert.IsAssigned(affectedNodes);
			
			// Registered by hand so the units controller lists it; Destroy unregisters it.
			MonoSingleton<UnitsController>.GetInstance().RegisterUnit(this);

			attackPriority = 0;
			fightRadius = triggerRadius = 0.4f;

			lives = 3500;
			attack = 5;
			defense = 0.50f;
			speed = 0.1f;
			
			damagedSprite.SetActive(false);
			destroyAnimation.SetActive(false);

			// Hidden until the first wave launches.
			visibility = Visibility.Invisible;
			Waves.WaveController.GetInstance().OnFirstWaveLaunchedEvent +=
			() =>
			{
				visibility = Visibility.VisibleAll;
			};
		}

		protected override void Start()
		{
			base.Start();
			UpdateQuadTree();
		}
		
		public override void Update()
		{
			base.Update();
			
			if(lives <= 0) Destroy();
		}

		public override void UseDepthSort()
		{
			
		}
		
		public override void Destroy()
		{
			// The destroying and destroyed flags make this run once, even though Update calls it
			// every frame while lives stay at or below zero.
			if(destroying || destroyed) return;
			
			destroying = true;
			
			damagedSprite.SetActive(true);
			undamagedSprite.SetActive(false);
			
			destroyAnimation.SetActive(true);
			destroyAnimation.AnimationCompleted += OnBrigdeDamaged;
			destroyAnimation.Play();
			
			healthIndicator.SetActive(false);
			
			unitsController.UnregisterUnit(this);

			sound.Play("SND_Level_13_Bridge_Destroy");

			// The path cache is flushed before the graph changes, so paths generated below see the
			// cut links.
			path.cache.Flush();

			foreach(WayPointPathNavigation.PathNode node in affectedNodes)
			{
				if(node == null) continue;
					
				// Self-references are nulled first, then the whole neighbor list is replaced by an
				// empty one, so these nodes have no outgoing links.
				for (int i = 0; i < node.neighbors.Count; i++)
				{
					WayPointPathNavigation.PathNode neighbor = node.neighbors[i];
					if (neighbor == node)
						node.neighbors[i] = null;
				}
				node.neighbors = new List<WayPointPathNavigation.PathNode>();
			}

			if(unitsController.enemyUnits != null)
			{
				// Walks from the end of the list, which keeps indices valid if killing an enemy
				// removes it.
				for(int i = unitsController.enemyUnits.Count - 1; i >= 0; i--)
				{
					EnemyUnit enemy = unitsController.enemyUnits[i];
					if(enemy == null) continue;

					// CheckSphere tests against any collider. Enemies clear of all colliders and
					// with a nodeIndex under 110 get a new path; the rest keep their current path.
					if(Physics.CheckSphere(enemy.position, enemy.fightRadius))
					{
						enemy.KillSilently();
					}
					else if(enemy.nodeIndex < 110)
					{
						enemy.GeneratePath();
					}
				}
			}

			if(unitsController.defensiveUnits != null)
			{
				for (int i = unitsController.defensiveUnits.Count - 1; i >= 0; i--)
				{
					DefensiveUnit unit = unitsController.defensiveUnits[i];
					if(unit == null || !(unit is Hero)) continue;

					// Only heroes whose 0.04 sphere touches this bridge's meshCollider are killed.
					var others = Physics.OverlapSphere(unit.position, 0.04f);
					if(others != null)
					{
						for(int j = 0; j < others.Length; j++)
						{
							if(others[j] != this.meshCollider) continue;
							unit.KillSilently();
						}
					}
				}
			}
		}
		
		protected virtual void OnBrigdeDamaged(tk2dSpriteAnimator _animator, tk2dSpriteAnimationClip _clip)
		{
			damagedSprite.SetActive(true);
			destroyAnimation.SetActive(false);
			
			MonoSingletonPersistent<AchievmentController>.Instance.IncrementAchievement("YOUR_BRIDGE_DESTROYER_ACHIEVEMENT_ID", 1);

			destroying			= false;
			destroyed			= true;
		}

		public override void OnSpawn() {}

		protected override void UpdateStateMachine() {}
		public override void Move(Vector3 _to) {}
		public override void GeneratePath() { }
		protected override void OnMoveToEnemyState() {}
		public override void OnStartAttack(Unit _enemyUnit) { }
		protected override void OnAttack() { }
		public override void OnNoneEnemyForAttack() { }
	}
}
