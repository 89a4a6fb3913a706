using System;
using System.Collections.Generic;

namespace NewUnits
{
	/// <summary>
	/// A unit's order of the moment: the state it is put in, the defenders registered to fight it (attackers), and what it
	/// does when the path it walks ends (SetAction; with none it stands, Idle).
	/// </summary>
	public partial class UnitAction
	{
		protected Unit unit;
		private Action _onPathEnded;

		public UnitAction(Unit _unit)
		{
			unit = _unit;
			attackers = new List<Unit>();
		}

		public List<Unit> attackers { get; private set; }

		public void SetState(UnitState _state)
		{
			unit.SetState(_state);
		}

		public void AddAttacker(Unit _attacker)
		{
			if (_attacker != null && !attackers.Contains(_attacker))
				attackers.Add(_attacker);
		}

		public void RemoveAttacker(Unit _attacker)
		{
			attackers.Remove(_attacker);
		}

		public void CheckDeadAttackers()
		{
			attackers.RemoveAll(_attacker => _attacker == null || _attacker.state == UnitState.Dead);
		}

		public void SetAction(Action _action)
		{
			_onPathEnded = _action;
		}

		public void RevokeActions()
		{
			_onPathEnded = null;
		}

		public void OnPathEnded()
		{
			var onPathEnded = _onPathEnded;
			_onPathEnded = null;
			if (onPathEnded != null)
				onPathEnded();
			else
				unit.SetState(UnitState.Idle);
		}
	}
}
