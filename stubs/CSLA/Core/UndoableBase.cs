// Stand-in for the CSLA 1.x framework, written for this project: field snapshots behind BeginEdit, CancelEdit and ApplyEdit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace CSLA.Core
{
	[Serializable]
	public abstract class UndoableBase
	{
		private Stack<byte[]> mStateStack = new Stack<byte[]>();

		protected int EditLevel { get { return mStateStack.Count; } }

		protected void CopyState()
		{
			Hashtable state = new Hashtable();
			foreach (FieldInfo field in UndoableFields())
				state.Add(field.DeclaringType.FullName + "!" + field.Name, field.GetValue(this));
			using (MemoryStream buffer = new MemoryStream())
			{
				new BinaryFormatter().Serialize(buffer, state);
				mStateStack.Push(buffer.ToArray());
			}
		}

		protected void UndoChanges()
		{
			if (EditLevel == 0)
				return;
			Hashtable state;
			using (MemoryStream buffer = new MemoryStream(mStateStack.Pop()))
				state = (Hashtable)new BinaryFormatter().Deserialize(buffer);
			foreach (FieldInfo field in UndoableFields())
				field.SetValue(this, state[field.DeclaringType.FullName + "!" + field.Name]);
		}

		protected void AcceptChanges()
		{
			if (EditLevel > 0)
				mStateStack.Pop();
		}

		// Every instance field from the object's own type down to, but not including, this class.
		private IEnumerable<FieldInfo> UndoableFields()
		{
			for (Type t = GetType(); t != typeof(UndoableBase); t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					yield return field;
		}
	}
}
