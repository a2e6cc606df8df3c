/*
 * Round-trips one object graph through three raw convertors and checks that values, nulls and
 * shared references come back. The convertors are MQXRawConvertor, MQXZipRawConvertor, and
 * MQRawConvertor in both its nested and its flat mode. Graph builds the sample, AssertSameGraph
 * and AssertSameCalendar compare a parsed copy with it, and Repository builds a type repository
 * for ad hoc collection types with their own ids. Further tests cover payload size choosing the
 * flag value, corrupt zipped data, culture-independent decimals, transaction flags and ids, use
 * from several threads, and unknown type ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DomainExternalResourcePoolNS.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using FenvaLio.ApiConnectors.GrpcApiContract;
using Google.Protobuf;
using WelleVo;
using WelleVo.Converter;
using Xunit;

namespace Enterprise.Tests
{
    public class ConverterTests
    {
        /// <summary>
        /// idCount sets the length of notUsedProjectIds: five fixed items, then values counting up
        /// from 9. The default 6 adds only 9, while 3000 adds 2995 more; any idCount below 5 makes
        /// Enumerable.Range throw.
        /// </summary>
        private static BusinessElement Graph(int idCount = 6)
        {
            // One structure object is stored under two keys, so the round trip can check that a
            // shared reference stays shared.
            var shared = new BusinessElementStructure { id = 7, name = "Unit", parentId = 1, type = BusinessElementType.BusinessUnit, calendarId = 3 };
            // Entries out of date order and a zero value; both sides are sorted by date before
            // comparing.
            var calendar = new DomainCalendar<double> { { new DateTime(2025, 3, 4), 6.5 }, { new DateTime(2024, 12, 30), 0 } };
            calendar.Week = new Dictionary<DayOfWeek, double> { { DayOfWeek.Monday, 8 }, { DayOfWeek.Sunday, 0 } };
            calendar.Default = 7.5;
            // The scope is set with the To extension; its Start and End are compared after the
            // round trip.
            calendar.Scope = new DateTime(2025, 1, 1).To(new DateTime(2025, 12, 31));
            calendar.OutOfScope = 1.25;
            // Duplicates and zeros, so a round trip that dropped or merged items would change the
            // sequence.
            var ids = new DomainCollection<int> { 0, 0, 5, 5, 5 };
            ids.AddRange(Enumerable.Range(9, idCount - ids.Count));
            return new BusinessElement
            {
                id = 42, parentId = -1, name = "Élément", calendarId = 9, calendar = calendar,
                pipeline = new Pipeline
                {
                    name = "", updatedOn = new DateTime(2025, 5, 6, 7, 8, 9, 10), currentMaxProjectId = int.MaxValue,
                    notUsedProjectIds = ids,
                    underConstractionProjectPerGroupMap = new DomainMap<int, int> { { 1, 2 }, { -3, 0 } },
                    lastProjectColor = new Color { id = 3, value = 5 },
                },
                businessStructure = new DomainMap<int, BusinessElementStructure> { { 1, shared }, { 2, shared } },
            };
        }

        private static void AssertSameGraph(BusinessElement e, BusinessElement a)
        {
            Assert.Equal((e.id, e.parentId, e.name, e.calendarId), (a.id, a.parentId, a.name, a.calendarId));
            AssertSameCalendar(e.calendar, a.calendar);
            Assert.Equal((e.pipeline.name, e.pipeline.updatedOn, e.pipeline.currentMaxProjectId), (a.pipeline.name, a.pipeline.updatedOn, a.pipeline.currentMaxProjectId));
            Assert.Equal(e.pipeline.notUsedProjectIds, a.pipeline.notUsedProjectIds);
            Assert.Equal(e.pipeline.underConstractionProjectPerGroupMap, a.pipeline.underConstractionProjectPerGroupMap);
            // Color is compared field by field, because the parsed instance is a different object
            // from the source one.
            Assert.Equal((3, 5), (a.pipeline.lastProjectColor.id, a.pipeline.lastProjectColor.value));
            // Fields never set in Graph must read back as null, not as empty objects.
            Assert.Null(a.pipeline.filters);
            Assert.Null(a.usedLevelingConfigurationsRepository);
            var s = a.businessStructure[1];
            // Both keys must give the same parsed instance, just as they did in the source graph.
            Assert.Same(s, a.businessStructure[2]);
            Assert.Equal((7, "Unit", 1, BusinessElementType.BusinessUnit, 3), (s.id, s.name, s.parentId, s.type, s.calendarId));
        }

        private static void AssertSameCalendar(DomainCalendar<double> e, DomainCalendar<double> a)
        {
            // Sorted by key on both sides, so the order in which entries are stored does not
            // matter.
            Assert.Equal(e.OrderBy(x => x.Key), a.OrderBy(x => x.Key));
            Assert.Equal(e.Week.OrderBy(x => x.Key), a.Week.OrderBy(x => x.Key));
            Assert.Equal((e.Default, e.OutOfScope, e.Scope.Start, e.Scope.End), (a.Default, a.OutOfScope, a.Scope.Start, a.Scope.End));
        }

        private static DomainTypeRepository Repository(params DomainType[] types)
        {
            // The repository knows only the given types and reuses the accessors of
            // DtoTypeRepository.Types.
            return new DomainTypeRepository(types, DtoTypeRepository.Types.Accessors);
        }

        [Fact]
        public void MqxRoundTripsGraph()
        {
            var cvt = new MQXRawConvertor(DtoTypeRepository.Types, null);
            var graph = Graph();
            // Serializes to bytes and parses them back, so the test reads what a receiver would
            // get rather than the in-memory message.
            var raw = XObject.Parser.ParseFrom(cvt.ToRaw(graph).ToByteArray());

            AssertSameGraph(graph, (BusinessElement)cvt.ParseObject(raw));
            // ParseObjects returns every object in the payload, with the root first.
            var all = cvt.ParseObjects(raw);
            var root = Assert.IsType<BusinessElement>(all[0]);
            // With eight objects, and the collection and the shared structure each found exactly
            // once, a shared object is listed once and not once per reference.
            Assert.Equal(8, all.Count);
            // Assert.Same shows that the list holds the very instances the parsed graph points to.
            Assert.Same(root.pipeline.notUsedProjectIds, all.OfType<DomainCollection<int>>().Single());
            Assert.Same(root.businessStructure[1], all.OfType<BusinessElementStructure>().Single());
        }

        [Theory]
        [InlineData(6, 0u)]
        [InlineData(3000, 2u)]
        public void ZipRoundTripsGraph(int idCount, uint flags)
        {
            var cvt = new MQXZipRawConvertor(DtoTypeRepository.Types, null);
            var graph = Graph(idCount);
            var raw = XObject.Parser.ParseFrom(cvt.ToRaw(graph).ToByteArray());

            Assert.Equal(flags, raw.Flags);
            AssertSameGraph(graph, (BusinessElement)cvt.ParseObject(raw));
        }

        [Fact]
        public void ZipCorruptPayloadFailsWithTheStreamsErrorAndTheConvertorStaysUsable()
        {
            var cvt = new MQXZipRawConvertor(DtoTypeRepository.Types, null);
            // The 3000-id graph, which the previous test shows is written with flag 2.
            var graph = Graph(3000);
            var good = XObject.Parser.ParseFrom(cvt.ToRaw(graph).ToByteArray());
            var bytes = good.Objects.ToByteArray();
            // Inverts bytes 20 to 23 of the payload; ~b never equals b, so each of the four bytes
            // surely changes.
            for (var i = 20; i < 24; i++)
                bytes[i] = (byte)~bytes[i];
            // Clone leaves the good message untouched, so it can still be parsed afterwards.
            var bad = good.Clone();
            bad.Objects = ByteString.CopyFrom(bytes);

            // ThrowsAny accepts any IOException subclass, but its message must contain "Corrupted
            // data".
            Assert.Contains("Corrupted data", Assert.ThrowsAny<System.IO.IOException>(() => cvt.ParseObject(bad)).Message);
            // Parsing the intact message with the same convertor after the failure shows the error
            // left no state behind that breaks later reads.
            AssertSameGraph(graph, (BusinessElement)cvt.ParseObject(good));
        }

        [Fact]
        public void ProtobufRoundTripsGraphNotFlat()
        {
            // false selects the nested, non-flat form.
            var cvt = new MQRawConvertor(DtoTypeRepository.Types, false, null);
            var graph = Graph();
            var raw = WelleVo.Object.Parser.ParseFrom(cvt.ToRaw(graph).ToByteArray());

            // In nested mode the whole graph travels in the message's xobject case.
            Assert.Equal(WelleVo.Object.ContentOneofCase.Xobject, raw.ContentCase);
            // Pins the start of the message's text form: typeId and the xobject's type are both
            // 369.
            Assert.StartsWith("{ \"typeId\": 369, \"xobject\": { \"type\": 369", raw.ToString());
            AssertSameGraph(graph, (BusinessElement)cvt.CreateObject(raw));
        }

        [Fact]
        public void ProtobufRoundTripsGraphPartsFlat()
        {
            // Flat objects carry no nested DTO (the convertor throws for one), so each part goes alone.
            var cvt = new MQRawConvertor(DtoTypeRepository.Types, true, null);
            // Local helper: converts one object, serializes and parses it, then rebuilds it as the
            // same type.
            T RoundTrip<T>(T obj) where T : IRawConvertible
                => (T)cvt.CreateObject(WelleVo.Object.Parser.ParseFrom(cvt.ToRaw(obj).ToByteArray()));
            var graph = Graph();

            // Only the scalar fields go into a new root, so every DTO field stays null.
            var root = RoundTrip(new BusinessElement { id = graph.id, parentId = graph.parentId, name = graph.name, calendarId = graph.calendarId });
            Assert.Equal((graph.id, graph.parentId, graph.name, graph.calendarId), (root.id, root.parentId, root.name, root.calendarId));
            var p = RoundTrip(new Pipeline { name = graph.pipeline.name, updatedOn = graph.pipeline.updatedOn, currentMaxProjectId = graph.pipeline.currentMaxProjectId });
            Assert.Equal((graph.pipeline.name, graph.pipeline.updatedOn, graph.pipeline.currentMaxProjectId), (p.name, p.updatedOn, p.currentMaxProjectId));
            var s = RoundTrip(graph.businessStructure[1]);
            Assert.Equal((7, "Unit", 1, BusinessElementType.BusinessUnit, 3), (s.id, s.name, s.parentId, s.type, s.calendarId));
            // Calendars, collections and maps each round-trip on their own in flat mode.
            AssertSameCalendar(graph.calendar, RoundTrip(graph.calendar));
            Assert.Equal(graph.pipeline.notUsedProjectIds, RoundTrip(graph.pipeline.notUsedProjectIds));
            Assert.Equal(graph.pipeline.underConstractionProjectPerGroupMap, RoundTrip(graph.pipeline.underConstractionProjectPerGroupMap));
        }

        [Fact]
        public void NullDateRangeReadsBackAsNull()
        {
            // SetDbTypeId gives the ad hoc collection type the id 9001, so the repository can
            // resolve it when parsing.
            var repository = Repository(DomainCollection<Range<DateTime>>.DomainType.SetDbTypeId(9001));
            // The second element is null, so the round trip must keep a null range null.
            var ranges = new DomainCollection<Range<DateTime>> { new DateTime(2025, 1, 1).To(new DateTime(2025, 1, 3)), null };
            var mqx = new MQXRawConvertor(repository, null);
            var zip = new MQXZipRawConvertor(repository, null);

            // The same assertions run for both MQX convertors, each parsing only its own output.
            foreach (var back in new[] { mqx.ParseObject(mqx.ToRaw(ranges)), zip.ParseObject(zip.ToRaw(ranges)) }.Cast<DomainCollection<Range<DateTime>>>())
            {
                Assert.Equal((ranges[0].Start, ranges[0].End), (back[0].Start, back[0].End));
                Assert.Null(back[1]);
            }
        }

        [Fact]
        public void FlatFloatAndByteListsRoundTrip()
        {
            // Two ad hoc collection types with their own ids, converted in flat mode.
            var cvt = new MQRawConvertor(Repository(DomainCollection<float>.DomainType.SetDbTypeId(9002), DomainCollection<byte>.DomainType.SetDbTypeId(9003)), true, null);
            var floats = new DomainCollection<float> { 1.5f, -2.25f };
            // 0 and 255 cover the whole byte range.
            var bytes = new DomainCollection<byte> { 0, 255 };

            Assert.Equal(floats, (DomainCollection<float>)cvt.CreateObject(cvt.ToRaw(floats)));
            Assert.Equal(bytes, (DomainCollection<byte>)cvt.CreateObject(cvt.ToRaw(bytes)));
        }

        [Fact]
        public void DecimalsWrittenUnderACommaCultureReadBackTheSame()
        {
            var repository = Repository(DomainCollection<decimal>.DomainType.SetDbTypeId(9004));
            // Under de-DE, culture-aware formatting writes 1.5 as "1,5", and -2000.25 gets a group
            // separator as well.
            var values = new DomainCollection<decimal> { 1.5m, 0m, -2000.25m };
            var mqx = new MQXRawConvertor(repository, null);
            var zip = new MQXZipRawConvertor(repository, null);
            var flat = new MQRawConvertor(repository, true, null);
            var thread = System.Threading.Thread.CurrentThread;
            var culture = thread.CurrentCulture;
            try
            {
                // All three convertors write under de-DE and read under en-US, so any
                // culture-dependent text form would fail to read back equal.
                thread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                var raws = (mqx.ToRaw(values), zip.ToRaw(values), flat.ToRaw(values));
                thread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Assert.Equal(values, (DomainCollection<decimal>)mqx.ParseObject(raws.Item1));
                Assert.Equal(values, (DomainCollection<decimal>)zip.ParseObject(raws.Item2));
                Assert.Equal(values, (DomainCollection<decimal>)flat.CreateObject(raws.Item3));
            }
            finally
            {
                // Restores the thread's culture so later tests on this thread are not affected.
                thread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ZipWritesPlainMessageAfterParsingTransaction()
        {
            var cvt = new MQXZipRawConvertor(DtoTypeRepository.Types, null);
            // Setting the low flag bit and an Id turns the message into a transaction, and parsing
            // must give the object that Id.
            var transaction = cvt.ToRaw(new Color { id = 1 });
            transaction.Flags |= 1;
            transaction.Id = 5;
            Assert.Equal((DomainObjectId)5, ((Color)cvt.ParseObject(transaction)).Id);

            // After a transaction has been parsed, a small payload must be written with Flags 0
            // and read back, so no flag or id carries over in the convertor.
            var ids = new DomainCollection<int> { 4 };
            var raw = cvt.ToRaw(ids);
            Assert.Equal(0u, raw.Flags);
            Assert.Equal(ids, (DomainCollection<int>)cvt.ParseObject(raw));
        }

        [Fact]
        public void ZipConvertorsOnSeveralThreadsKeepTheirIds()
        {
            var failures = 0;
            // Eight tasks, n from 1 to 8, each with its own convertor and its own transaction id.
            System.Threading.Tasks.Parallel.For(1, 9, n =>
            {
                var cvt = new MQXZipRawConvertor(DtoTypeRepository.Types, null);
                var plain = cvt.ToRaw(new Color { id = 1 });
                var transaction = cvt.ToRaw(new Color { id = 1 });
                transaction.Flags |= 1;
                transaction.Id = (ulong)n;
                // Each pass writes a message and parses both: the plain object must keep Id 0 and
                // the transaction object must get this task's n, so ids never cross between
                // threads.
                for (var i = 0; i < 1000; i++)
                {
                    cvt.ToRaw(new Color { id = 1 });
                    if (((Color)cvt.ParseObject(plain)).Id != 0 || ((Color)cvt.ParseObject(transaction)).Id != (DomainObjectId)n)
                        System.Threading.Interlocked.Increment(ref failures);
                }
            });
            // The failure count uses Interlocked because the tasks run in parallel; any count
            // above zero means some parse returned the wrong id.
            Assert.Equal(0, failures);
        }

        [Fact]
        public void UnknownTypeIdThrowsTypeNotFound()
        {
            var raw = new MQXRawConvertor(DtoTypeRepository.Types, null).ToRaw(new Color { id = 1 });
            // An id that is not in the repository.
            raw.Type = 99999;

            // The exception carries the unknown id in RawTypeId.
            Assert.Equal(99999, Assert.Throws<TypeNotFoundException>(() => new MQXRawConvertor(DtoTypeRepository.Types, null).ParseObject(raw)).RawTypeId);
            // A flat message with an empty scalar and the unknown id must fail the same way in
            // MQRawConvertor.
            var flat = new WelleVo.Object { TypeId = 99999, Scalar = new Scalar() };
            Assert.Throws<TypeNotFoundException>(() => new MQRawConvertor(DtoTypeRepository.Types, true, null).CreateObject(flat));
        }
    }
}
