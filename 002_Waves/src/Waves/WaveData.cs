using System;
using System.Collections.Generic;
using NewUnits;
using UnityEngine;

namespace Waves
{
	/// <summary>
	/// One wave: its launch time in level time and the units it sends, each with its delay after the launch, its path and
	/// its place across the path (0 the middle, 1 and 2 the sides). Units come one by one (AddUnit) or as formation
	/// blocks; a block goes on the path and at the delay that SetPathIndex and SetTimeMove set last. The rows of a
	/// formation follow each other a second apart, and a number given to a block is its number of units.
	/// </summary>
	public class WaveData
	{
		public enum Status
		{
			Normal,
			IndicatorHidden
		}

		private const float _rowTime = 1f;

		// The places of a formation row, left to right.
		private static readonly int[] _rowPlaces = { 1, 0, 2 };

		public List<UnitData> units = new List<UnitData>();

		private int _pathIndex;
		private float _timeMove;

		/// <summary>
		/// waveType is the wave's kind (WaveTypes), waveLaunchTime its time in level time; isMainWave marks a main
		/// wave, one of the big ones that the HUD's time bar shows.
		/// </summary>
		public WaveData(int waveType, float waveLaunchTime, bool isMainWave = false)
		{
			type = waveType;
			time = waveLaunchTime;
			mainWave = isMainWave;
		}

		/// <summary>
		/// _setup adds the wave's units at once.
		/// </summary>
		public WaveData(int waveType, float waveLaunchTime, Action<WaveData> _setup, bool isMainWave = false) : this(waveType, waveLaunchTime, isMainWave)
		{
			if (_setup != null)
				_setup(this);
		}

		/// <summary>
		/// The wave's place in the level's list, from 0; WaveConfig sets it when the wave is added.
		/// </summary>
		public int id { get; set; }
		public int type { get; private set; }
		public float time { get; private set; }
		public bool mainWave { get; private set; }
		public Status status { get; private set; }

		/// <summary>
		/// The delay of the wave's last unit.
		/// </summary>
		public float lastUnitTime
		{
			get
			{
				float last = 0f;
				foreach (var unit in units)
					last = Mathf.Max(last, unit.time);
				return last;
			}
		}

		/// <summary>
		/// A unit with no path (-1) goes on the path set last.
		/// </summary>
		public void AddUnit(UnitData _unit)
		{
			if (_unit.pathIndex < 0)
				_unit.pathIndex = _pathIndex;
			units.Add(_unit);
		}

		public void SetPathIndex(int _index)
		{
			_pathIndex = _index;
		}

		/// <summary>
		/// A path between _min and _max, both included.
		/// </summary>
		public void SetPathIndexRand(int _min, int _max)
		{
			_pathIndex = UnityEngine.Random.Range(_min, _max + 1);
		}

		public void SetTimeMove(float _time = 0f)
		{
			_timeMove = _time;
		}

		public void SetStatus(Status _status)
		{
			status = _status;
		}

		public void SetWaveBlockDefenseOne(UnitTypes unitType, int _place = 0)
		{
			AddUnit(new UnitData(unitType, _timeMove, _place, _pathIndex));
		}

		/// <summary>
		/// count units one behind the other in the place, interval seconds apart.
		/// </summary>
		public void SetWaveBlockDefenseTail(UnitTypes unitType, float count = 1f, float place = 0f, float interval = _rowTime)
		{
			AddRows(unitType, count, 1, interval, (int)place);
		}

		/// <summary>
		/// Two tails of _count side by side.
		/// </summary>
		public void SetWaveBlockDefenseTailDouble(UnitTypes _type, int _count)
		{
			AddRows(_type, _count * 2, 2, _rowTime, 1, 2);
		}

		/// <summary>
		/// count units in squares, two abreast, rows _interval seconds apart.
		/// </summary>
		public void SetWaveBlockDefenseQuad(UnitTypes unitType, float count = 4f, float _interval = _rowTime)
		{
			AddRows(unitType, count, 2, _interval, 1, 2);
		}

		/// <summary>
		/// count units in staggered squares: left and right in turn, half of _interval apart.
		/// </summary>
		public void SetWaveBlockDefenseQuad2(UnitTypes unitType, float count = 4f, float _interval = _rowTime)
		{
			AddRows(unitType, count, 1, _interval * 0.5f, 1, 2);
		}

		/// <summary>
		/// _count units two abreast, the rows of the two types in turn.
		/// </summary>
		public void SetWaveBlockDefenseSpecQuad(UnitTypes _first, UnitTypes _second, float _count)
		{
			for (int i = 0; i < Mathf.RoundToInt(_count); i++)
				AddUnit(new UnitData((i / 2) % 2 == 0 ? _first : _second, _timeMove + (i / 2) * _rowTime, i % 2 == 0 ? 1 : 2, _pathIndex));
		}

		/// <summary>
		/// amount units zigzagging between the sides, half a second apart.
		/// </summary>
		public void SetWaveBlockDefenseCikCak(UnitTypes unitType, float amount)
		{
			AddRows(unitType, amount, 1, _rowTime * 0.5f, 1, 2);
		}

		/// <summary>
		/// amount units zigzagging across the whole path, half a second apart.
		/// </summary>
		public void SetWaveBlockDefenseCikCakUltra(UnitTypes unitType, float amount)
		{
			AddRows(unitType, amount, 1, _rowTime * 0.5f, 1, 0, 2, 0);
		}

		public void SetWaveBlockDefenseTriangleR(UnitTypes unitType)
		{
			SetWaveBlockDefenseTriangleR(unitType, unitType);
		}

		/// <summary>
		/// Two abreast, then one in the middle.
		/// </summary>
		public void SetWaveBlockDefenseTriangleR(UnitTypes _sides, UnitTypes _middle)
		{
			AddShape(_sides, _middle, "a.a", ".b.");
		}

		public void SetWaveBlockDefenseTriangleRPlus(UnitTypes _type)
		{
			AddShape(_type, _type, "a.a", ".a.", ".a.");
		}

		public void SetWaveBlockDefensePlus(UnitTypes unitType)
		{
			SetWaveBlockDefensePlus(unitType, unitType);
		}

		public void SetWaveBlockDefensePlus(UnitTypes _arms, UnitTypes _middle)
		{
			AddShape(_arms, _middle, ".a.", "aba", ".a.");
		}

		public void SetWaveBlockDefenseKoso(UnitTypes unitType)
		{
			SetWaveBlockDefenseKoso(unitType, unitType);
		}

		/// <summary>
		/// Three aslant, the middle one of the second type.
		/// </summary>
		public void SetWaveBlockDefenseKoso(UnitTypes _first, UnitTypes _second)
		{
			AddShape(_first, _second, "a..", ".b.", "..a");
		}

		/// <summary>
		/// One row across the path, the second type in the middle.
		/// </summary>
		public void SetWaveBlockDefenseLine(UnitTypes _sides, UnitTypes _middle)
		{
			AddShape(_sides, _middle, "aba");
		}

		public void SetWaveBlockDefenseHa(UnitTypes _type)
		{
			AddShape(_type, _type, "a.a", ".a.", "a.a");
		}

		public void SetWaveBlockDefenseTeR(UnitTypes _type)
		{
			AddShape(_type, _type, ".a.", ".a.", "aaa");
		}

		public void SetWaveBlockDefenseSpider(UnitTypes _type)
		{
			SetWaveBlockDefenseSpider(_type, _type);
		}

		/// <summary>
		/// Legs of the first type round a body of the second.
		/// </summary>
		public void SetWaveBlockDefenseSpider(UnitTypes _legs, UnitTypes _body)
		{
			AddShape(_legs, _body, "a.a", ".b.", ".b.", "a.a");
		}

		public void SetWaveBlockDefenseSpiderPlus(UnitTypes _type)
		{
			AddShape(_type, _type, ".a.", "a.a", ".a.", ".a.", "a.a");
		}

		public void SetWaveBlockDefenseSpiderPneu(UnitTypes _legs, UnitTypes _body)
		{
			AddShape(_legs, _body, "a.a", "aba", "a.a");
		}

		public void SetWaveBlockDefenseCandy(UnitTypes _ends, UnitTypes _middle)
		{
			AddShape(_ends, _middle, ".a.", "bbb", ".a.");
		}

		public void SetWaveBlockDefense666(UnitTypes _first, UnitTypes _second)
		{
			AddShape(_first, _second, "a.b", "b.a", "a.b");
		}

		/// <summary>
		/// A head of the first type pulling four of the second.
		/// </summary>
		public void SetWaveBlockDefenseTrain(UnitTypes _head, UnitTypes _wagons)
		{
			AddShape(_head, _wagons, ".a.", ".b.", ".b.", ".b.", ".b.");
		}

		// _count units (rounded), _perRow abreast, rows _interval seconds apart, taking the places in turn.
		private void AddRows(UnitTypes _type, float _count, int _perRow, float _interval, params int[] _places)
		{
			int count = Mathf.RoundToInt(_count);
			for (int i = 0; i < count; i++)
				AddUnit(new UnitData(_type, _timeMove + (i / _perRow) * _interval, _places[i % _places.Length], _pathIndex));
		}

		// A formation drawn row by row, left to right: 'a' a unit of the first type, 'b' of the second, '.' none.
		private void AddShape(UnitTypes _a, UnitTypes _b, params string[] _rows)
		{
			for (int row = 0; row < _rows.Length; row++)
				for (int i = 0; i < _rowPlaces.Length; i++)
					if (_rows[row][i] != '.')
						AddUnit(new UnitData(_rows[row][i] == 'a' ? _a : _b, _timeMove + row * _rowTime, _rowPlaces[i], _pathIndex));
		}
	}
}
