/*
 * A raw record keyed by field name, with an id, a DomainType and a string body. Fields are written
 * with Add methods and read with typed getters. Collection and reference writers take the current
 * state and the previous state together. IsDeltaSavingSupported is exposed alongside them.
 */
using System;
using System.Collections.Generic;
using Evsalin.Domain.Object;

namespace Evsalin.Domain.Storage {
	/// <summary>
	/// Raw reference to the object. Does not make any lookups in the storage.
	/// </summary>
	public interface IRawObject {
		bool IsDeltaSavingSupported {
			get;
		}

		DomainObjectId Id { get; set; }
		DomainType Type { get; set; }
		string Body { get; set; }

		IDomainObject CreateObject();

		void Add<T>(string name, T value);

		void Add<TKey, TValue>(
			string name,
			IEnumerable<KeyValuePair<TKey, TValue>> value,
			IEnumerable<KeyValuePair<TKey, TValue>> previousState
		);

		void AddValues<T>(string name, IEnumerable<T> values, IEnumerable<T> previousState );
		/// <summary>
		/// Reference collections come in four shapes: plain id lists, id-to-value pairs, id-to-id
		/// pairs, and value-to-id pairs through AddValueRefs. The readers GetRefArray,
		/// GetRefValueArray, GetRefRefArray and GetValueRefArray each return one of these shapes.
		/// </summary>
		void AddRef(string name, DomainObjectId value);

		void AddRefs(
			string name,
			IEnumerable<DomainObjectId> currentState,
			IEnumerable<DomainObjectId> previousState
		);

		void AddRefs<T>(
			string name,
			IEnumerable<KeyValuePair<DomainObjectId, T>> value,
			IEnumerable<KeyValuePair<DomainObjectId, T>> previousState
		);
		
		void AddRefs(
			string name,
			IEnumerable<KeyValuePair<DomainObjectId, DomainObjectId>> value,
			IEnumerable<KeyValuePair<DomainObjectId, DomainObjectId>> previousState
		);

		void AddValueRefs<T>(
			string name,
			IEnumerable<KeyValuePair<T, DomainObjectId>> value,
			IEnumerable<KeyValuePair<T, DomainObjectId>> previousState
		);

		/// <summary>
		/// GetNullable is restricted to value types and returns T? instead of a plain T.
		/// </summary>
		T? GetNullable<T>(string name) where T : struct;

		DomainObjectId GetRef(string name);

		Int64 GetInt64(string name);
		Int32 GetInt32(string name);

		Decimal GetDecimal(string name);

		double GetDouble(string name);

		float GetFloat(string name);

		String GetString(string name);
		/// <summary>
		/// GetDate and GetDateTime both return DateTime under separate names.
		/// </summary>
		DateTime GetDate(string name);
		Byte GetByte(string name);
		Boolean GetBool(string name);
		DateTime GetDateTime(string name);

		bool HasField(string name);

		T[] GetArray<T>(string name);

		DomainObjectId[] GetRefArray(string name);

		KeyValuePair<DomainObjectId, DomainObjectId>[] GetRefRefArray(string name);

		KeyValuePair<DomainObjectId, T>[] GetRefValueArray<T>(string name);

		KeyValuePair<T, DomainObjectId>[] GetValueRefArray<T>(string name);

		T GetObject<T>(string s);
	}
}
