/*
 * Tracks which units overlap an oriented rectangle, raises OnEnemyInRectangle and
 * OnEnemyOutRectangle on each entry and exit, and loops a bubble sound while at least one unit is
 * inside. SetupOBB must be called first: it builds the rectangle from the transform and selects
 * the quad-tree columns. Each Update tests the units in those columns, then the units already
 * inside, so units that left or died are released. ScaleByPercents and SetAlpha resize and fade
 * the effect through a per-instance material copy.
 */
using System;
using System.Collections.Generic;
using Spartial;
using NewUnits;
using UnityEngine;

namespace Buildings.Artillery
{

	public class SwampEffect : MonoBehaviourAG
	{
		public GameObject sprite;
		public ParticleSystem bubbleParticles;

		public Action<Unit> OnEnemyInRectangle;
		public Action<Unit> OnEnemyOutRectangle;

		[SerializeField] Vector3 _extent;
		
		public ArtilleryBuilding building;
		public Material material;
		public MeshRenderer meshRenderer;
		protected UnitsController unitsController;
		
		private Material _material;
		
		private Vector3 _initLocalScale;
		private float _uniformScale;
		
		/// <summary>
		/// _swampOBB is built in SetupOBB; _unitOBB is a single box overwritten for each unit
		/// tested.
		/// </summary>
		private OBBTest.OBB _swampOBB;
		private OBBTest.OBB _unitOBB;
		
		/// <summary>
		/// Units currently inside; changes to this set drive the events and the sound.
		/// </summary>
		private HashList<Unit> _unitsInRectangle = new HashList<Unit>();

		private SoundEffects.Sound _bubbleSound = null;

		protected SoundEffects.SoundManager sound
		{
			get
			{
				return SoundEffects.SoundManager.GetInstance();
			}
		}

		protected QuadTree quadTree
		{
			get
			{
				return QuadTree.GetInstance();
			}
		}
		
		/// <summary>
		/// The getter scales by lossyScale but the setter stores the raw value: with _extent (2, 1,
		/// 0) and lossyScale (3, 3, 1) the getter returns (6, 3, 0).
		/// </summary>
		public Vector3 extent
		{
			get
			{
				return Vector3.Scale(_extent, transform.lossyScale);
			}
			set
			{
				_extent = value;
			}
		}
		
		public float angleRad
		{
			get
			{
				return transform.rotation.eulerAngles.z * Mathf.Deg2Rad;
			}
		}
		
		void Awake()
		{
			Assert.IsAssigned(meshRenderer);
			Assert.IsAssigned(sprite);
			Assert.IsAssigned(bubbleParticles);
			
			// The copy takes the _TexRepeat changes from ScaleByPercents, so they affect this
			// instance only.
			_material = new Material(material);
			meshRenderer.material = _material;
			
			Assert.IsAssigned(_material);
			
			// Baseline for ScaleByPercents, so repeated calls do not compound.
			_initLocalScale = localScale;
		}
		
		void Start()
		{
			unitsController = UnitsController.GetInstance();
			
			// Looping keeps the sound going until the last unit leaves.
			_bubbleSound = sound.Load("SND_AB_Swamp_Ambient");

			Assert.IsAssigned(_bubbleSound);
			if (_bubbleSound != null)
			{
				_bubbleSound.SetLooping(true);
			}
		}

		public virtual void Update()
		{
			// Nothing is tested until Start has found the units controller and SetupOBB has
			// selected the columns.
			if (unitsController == null || gridColumns == null)
			{
				return;
			}
			
			for (int i = 0; i < gridColumns.Count; ++i)
			{
				var column = gridColumns[i];
				if (column == null || column.items == null)
				{
					continue;
				}
				foreach (var item in column.items)
				{
					CheckUnitInRectangle(item);
				}
			}
			
			// Rechecks units already inside, so exits are reported even for units not found in the
			// selected columns.
			for(var i = 0; i < _unitsInRectangle.Count; ++i)
			{
				CheckUnitInRectangle(_unitsInRectangle[i]);
			}
		}
		
		void CheckUnitInRectangle(Unit enemyUnit)
		{
			if (enemyUnit == null)
			{
				return;
			}
			
			// Dead units are released without an overlap test.
			if(enemyUnit.state == UnitState.Dead)
			{
				OnRemoveUnitFromRectangle(enemyUnit);
				return;
			}
			
			_unitOBB.Origin = enemyUnit.position.ToVector2();

			var radius = enemyUnit.fightRadius;
			// Each unit is tested as an axis-aligned square whose half width is its fightRadius.
			_unitOBB.HalfWidths = new Vector2(radius, radius);
			var isInRectangle = _swampOBB.Intersects(_unitOBB);
			
			if(isInRectangle)
			{
				OnAddUnitToRectangle(enemyUnit);				
			}
			else
			{
				OnRemoveUnitFromRectangle(enemyUnit);
			}
		}
		
		private void OnAddUnitToRectangle(Unit enemyUnit)
		{
			// Events fire only when the set membership changes, so a unit staying inside raises
			// OnEnemyInRectangle once.
			if(_unitsInRectangle.Add(enemyUnit))
			{
				_OnEnemyInRectangle(enemyUnit);
			}
		}
		
		private void OnRemoveUnitFromRectangle(Unit enemyUnit)
		{
			if(_unitsInRectangle.Remove(enemyUnit))
			{
				_OnEnemyOutRectangle(enemyUnit);
			}
		}
		
		private void _OnEnemyInRectangle(Unit _enemyUnit)
		{
			if(OnEnemyInRectangle != null) OnEnemyInRectangle(_enemyUnit);
			
			// The count already includes the new unit, so 1 means the first arrival starts the
			// sound.
			if(_unitsInRectangle.Count == 1)
			{
				PlayBubbleSound();
			}
		}
		
		private void _OnEnemyOutRectangle(Unit _enemyUnit)
		{
			if(OnEnemyOutRectangle != null) OnEnemyOutRectangle(_enemyUnit);
			
			if(_unitsInRectangle.Count < 1)
			{
				StopBubbleSound();
			}
		}
		
		private void PlayBubbleSound()
		{
			if(_bubbleSound != null)
			{
				_bubbleSound.Play();
			}
		}
		
		private void StopBubbleSound()
		{
			if(_bubbleSound != null)
			{
				_bubbleSound.Stop();
			}
		}
		
		public void Sell()
		{
			StopBubbleSound();
		}
		
		/// <summary>
		/// Hiding stops the loop; showing again does not restart it until the first unit enters.
		/// </summary>
		public override void SetActive(bool _active)
		{
			if(!_active)
			{
				StopBubbleSound();
			}
			
			base.SetActive(_active);
		}

		List<GridColumn> gridColumns = null;
		
		public void SetupOBB()
		{
			// Half widths are half the scaled extent, and the angle is the transform's z rotation.
			_swampOBB = new OBBTest.OBB(position.ToVector2(),angleRad,extent*0.5f);
			_unitOBB = new OBBTest.OBB(Vector2.zero,0.0f,Vector2.zero);
			
			var selectBounds = new Bounds2D(position,extent);
			// The columns chosen here are kept until SetupOBB is called again; scaling does not
			// reselect them.
			gridColumns = quadTree.SelectColumn(selectBounds);
		}
		
		public void ScaleByPercents(float _byPercents)
		{
			if(_material == null) return;
			
			// x and z grow by the full percentage and y by a fifth: from (1, 1, 1) with 0.5 the
			// scale becomes (1.5, 1.1, 1.5), and _TexRepeat becomes 1.5.
			localScale = _initLocalScale + new Vector3(_initLocalScale.x,_initLocalScale.y*0.2f,_initLocalScale.z) * _byPercents;
			_uniformScale = 1.0f + _byPercents;
			_material.SetFloat("_TexRepeat",_uniformScale);
			
			// Recomputes the half widths from extent after the scale change.
			_swampOBB.HalfWidths = extent * 0.5f;
		}
		
		public void SetAlpha(float a)
		{
			if(_material == null) return;
			
			var color = _material.color;
			color.a = a;
			// Alpha is written to both the per-instance copy and the assigned material.
			material.color = _material.color = color;
		}
		
		public void PauseBubbles()
		{
			// With looping off, the current particle cycle finishes instead of stopping at once.
			bubbleParticles.loop = false;
		}
		
		public void PlayBubbles()
		{
			bubbleParticles.loop = true;
			bubbleParticles.Play();
		}
	}
	
}
