/*
 * A format-neutral field codec that IRawConvertible implementations use to read and write a raw
 * representation TRaw, with fields addressed by integer ids. Each scalar type has a Set overload
 * and a matching Get overload that returns a bool alongside the out value. Collections, maps and
 * calendars are written with an element count and read back into a list or out enumerables. Id and
 * DomainType are handled separately from ordinary fields.
 */
using Evsalin.Domain.Object;
using System;
using System.Collections.Generic;

namespace Evsalin.Domain.Storage {
	public interface IRawConvertor<TRaw> {
		bool IsFlatRaw {
			get;
		}

		DomainObjectId GetId( TRaw raw );
		void SetId( TRaw raw, DomainObjectId value );
		DomainType GetType( TRaw raw);
		void SetType( TRaw raw, DomainType value );
		/// <summary>
		/// CreateObject builds an IRawConvertible from raw data; ToRaw goes the other way for a
		/// whole object.
		/// </summary>
		IRawConvertible CreateObject(TRaw raw);

		TRaw ToRaw( IRawConvertible obj );

		void InitScalar(TRaw raw);

		//Setters
		void Set(TRaw raw, int fieldId, string value);
		void Set(TRaw raw, int fieldId, int value);
		void Set(TRaw raw, int fieldId, long value);
		void Set(TRaw raw, int fieldId, decimal value);
		void Set(TRaw raw, int fieldId, double value);
		void Set(TRaw raw, int fieldId, float value);
		void Set(TRaw raw, int fieldId, Range<int> value);
		void Set(TRaw raw, int fieldId, Range<DateTime> value);
		void Set(TRaw raw, int fieldId, DateTime value);
		void Set(TRaw raw, int fieldId, bool value);
		void Set(TRaw raw, int fieldId, byte value);
		void Set(TRaw raw, int fieldId, DomainObjectId value);
		void Set(TRaw raw, int fieldId, IRawConvertible value);

		/// <summary>
		/// The IRef setter stores a reference; its getter counterpart below takes an existing IRef
		/// instead of an out parameter.
		/// </summary>
		void Set(TRaw raw, int fieldId, IRef value);

		/// <summary>
		/// SetAny and GetAny are generic counterparts of the typed overloads.
		/// </summary>
		void SetAny<T>(TRaw raw, int fieldId, T value);

		/// <summary>
		/// SetCollection, SetMap and SetCalendar take an element count but no field id, unlike the
		/// scalar setters.
		/// </summary>
		void SetCollection<T>(
			TRaw raw, 
			int count, 
			IEnumerable<T> value
		);

		void SetMap<TK, TV>(
			TRaw raw,
			int count, 
			IEnumerable<KeyValuePair<TK, TV>> value
		);

		/// <summary>
		/// A calendar is passed as per-date values, per-weekday values, a default, a DateTime range
		/// scope and a separate out-of-scope value.
		/// </summary>
		void SetCalendar<T>( 
			TRaw raw, 
			int count, 
			IEnumerable<KeyValuePair<DateTime, T>> days, 
			IEnumerable<KeyValuePair<DayOfWeek, T>> week,
			T defaultValue, 
			Range<DateTime> scope,
			T outOfScope
		);

		//Getters
		bool HasField(TRaw raw, int fieldId);

		bool Get(TRaw raw, int fieldId, out string value);
		bool Get(TRaw raw, int fieldId, out int value);
		bool Get(TRaw raw, int fieldId, out long value);
		bool Get(TRaw raw, int fieldId, out decimal value);
		bool Get(TRaw raw, int fieldId, out double value);
		bool Get(TRaw raw, int fieldId, out float value);
		bool Get(TRaw raw, int fieldId, out Range<int> value);
		bool Get(TRaw raw, int fieldId, out Range<DateTime> value);
		bool Get(TRaw raw, int fieldId, out DateTime value);
		bool Get(TRaw raw, int fieldId, out bool value);
		bool Get(TRaw raw, int fieldId, out byte value);
		bool Get(TRaw raw, int fieldId, out IRawConvertible value);

		bool Get(TRaw raw, int fieldId, IRef value);

		bool GetAny<T>(TRaw raw, int fieldId, out T value);

		/// <summary>
		/// GetCollection fills a list the caller supplies rather than returning one; the optional
		/// Func&lt;T,T&gt; convertor defaults to null, as do both convertors of GetMap.
		/// </summary>
		void GetCollection<T>(TRaw raw, List<T> target, Func<T, T> valueConvertor = null);

		void GetMap<TK, TV>(TRaw raw, out IEnumerable<KeyValuePair<TK, TV>> value, Func<TV, TV> valueConvertor = null, Func<TK, TK> keyConvertor = null);

		void GetCalendar<T>( 
			TRaw raw, 
			out IEnumerable<KeyValuePair<DateTime, T>> days, 
			out IEnumerable<KeyValuePair<DayOfWeek, T>> week,
			out T defaultValue, 
			out Range<DateTime> scope,
			out T outOfScope,
			Func<T, T> valueConvertor = null
		);
	}
}
