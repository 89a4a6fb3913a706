// Stand-in for the Unity engine's coroutines and yield instructions (UnityEngine), run by the frame loop in EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		internal Action _complete;
		internal int _framesLeft;

		public bool isDone { get; internal set; }

		public float progress { get; internal set; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal string methodName;
		internal bool done;
		private readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
		private object _waitingFor;
		private float _resumeAt;
		private int _lastFrame = -1;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
			_stack.Push(routine);
		}

		internal void Stop()
		{
			done = true;
			owner._coroutines.Remove(this);
		}

		internal bool Ready()
		{
			if (done || _lastFrame == Time.frameCount)
				return false;
			if (_waitingFor is Coroutine other)
				return other.done;
			if (_waitingFor is AsyncOperation op)
				return op.isDone;
			return Time.time >= _resumeAt;
		}

		// Runs the routine up to its next yield; a nested IEnumerator runs inside it.
		internal void Advance()
		{
			_lastFrame = Time.frameCount;
			_waitingFor = null;
			_resumeAt = 0f;
			while (!done)
			{
				if (_stack.Count == 0)
				{
					Stop();
					return;
				}
				var top = _stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					EngineHost.Report(e);
					Stop();
					return;
				}
				if (!moved)
				{
					_stack.Pop();
					continue;
				}
				var current = top.Current;
				if (current is IEnumerator nested)
				{
					_stack.Push(nested);
					continue;
				}
				if (current is WaitForSeconds wait)
					_resumeAt = Time.time + wait.seconds;
				else if (current is Coroutine || current is AsyncOperation)
					_waitingFor = current;
				return;
			}
		}
	}
}
