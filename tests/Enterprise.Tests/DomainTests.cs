/*
 * Tests generated DTO types and the domain object machinery, all through repositories taken from
 * DtoTypeRepository.Types. They check the JSON-like text that ToString writes and that
 * CrossDomainObjectConvertor copies object graphs between repositories while keeping shared and
 * cyclic references and reading scalars, enums and calendars by field id. They also check that a
 * type absent from either repository makes conversion throw, and that types and fields are looked
 * up by runtime type, id and name.
 */
using System;
using DomainExternalResourcePoolNS.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Xunit;

namespace Enterprise.Tests
{
    public class DomainTests
    {
        /// <summary>
        /// A GroupDTO with a quote and a backslash in its name, a nested DTO, int and string
        /// collections, an empty collection and a one-entry map, covering every shape the text test
        /// checks.
        /// </summary>
        private static GroupDTO Group()
        {
            return new GroupDTO
            {
                id = 5,
                name = "a \"quoted\" C:\\path",
                rate = 2.5,
                isSuperGroup = true,
                color = new Color { id = 1, value = 255 },
                members = new DomainCollection<GroupMembersAssignmentDTO> { new GroupMembersAssignmentDTO { subUsers = new DomainCollection<int> { 7 } } },
                subGroups = new DomainCollection<int> { 3, 4 },
                tags = new DomainCollection<string> { "x\"y" },
                attributeIds = new DomainCollection<int>(),
                customFields = new DomainMap<int, ValueHolder> { { 1, new IntegerValueHolder { value = 9 } } },
            };
        }

        [Fact]
        public void DtoWritesItselfAsJsonText()
        {
            var json = Group().ToString();

            // Quotes become \" and backslashes \\ in the output, and each object opens with a
            // _type entry naming its class.
            Assert.StartsWith("{ \"_type\":\"GroupDTO\", \"id\" : 5, \"name\" : \"a \\\"quoted\\\" C:\\\\path\"", json);
            Assert.Contains("\"members\" : [{ \"_type\":\"GroupMembersAssignmentDTO\"", json);
            Assert.Contains("\"subUsers\" : [7]", json);
            Assert.Contains("\"color\" : { \"_type\":\"Color\", \"id\" : 1, \"value\" : 255 }", json);
            Assert.Contains("\"subGroups\" : [3, 4]", json);
            Assert.Contains("\"isSuperGroup\" : true", json);
            Assert.Contains("\"tags\" : [\"x\\\"y\"]", json);
            Assert.Contains("\"attributeIds\" : []", json);
            // The map with one entry is expected to print as an empty array.
            Assert.Contains("\"customFields\" : []", json);
            Assert.EndsWith(" }", json);

            // A DTO from another namespace, with its own collection type, follows the same format;
            // warnings are expected before beUpdatedOn, and projectId is only checked for
            // presence.
            var response = new DomainExternalDataSourceRepositoryNS.DTO.GetProjectCreateInfoAPIResponse { projectId = 5, warnings = new DomainExternalDataSourceRepositoryNS.DTO.DomainCollection<string> { "late" } }.ToString();
            Assert.StartsWith("{ \"_type\":\"GetProjectCreateInfoAPIResponse\", \"warnings\" : [\"late\"], \"beUpdatedOn\" : ", response);
            Assert.Contains("\"projectId\" : 5", response);
        }

        [Fact]
        public void CrossDomainCopyKeepsSharedAndCyclicReferences()
        {
            var shared = new IntegerValueHolder { value = 7 };
            var array = new ArrayValueHolder { values = new DomainCollection<ValueHolder> { shared, shared } };
            // The array now holds shared twice and itself once; the map below refers to shared a
            // third time.
            array.values.Add(array);
            var properties = new PropertiesValueHolder { values = new DomainMap<string, ValueHolder> { { "a", array }, { "b", shared } } };
            var types = DtoTypeRepository.Types;

            // The same repository serves as both source and target.
            var copy = (PropertiesValueHolder)new CrossDomainObjectConvertor(types, types, null).CreateObject(properties);

            Assert.NotSame(properties, copy);
            var arrayCopy = Assert.IsType<ArrayValueHolder>(copy.values["a"]);
            Assert.NotSame(array, arrayCopy);
            Assert.Equal(3, arrayCopy.values.Count);
            Assert.Equal(7, Assert.IsType<IntegerValueHolder>(arrayCopy.values[0]).value);
            // Each source object is copied once, so references shared in the source stay shared in
            // the copy and the cycle points at the copied array.
            Assert.Same(arrayCopy.values[0], arrayCopy.values[1]);
            Assert.Same(arrayCopy.values[0], copy.values["b"]);
            Assert.Same(arrayCopy, arrayCopy.values[2]);
        }

        [Fact]
        public void CrossDomainCopyReadsScalarsEnumsAndCalendarsByFieldId()
        {
            var types = DtoTypeRepository.Types;
            var element = new BusinessElement { id = 3, name = "unit", calendar = new DomainCalendar<double> { { new DateTime(2025, 1, 2), 4 } } };
            // The calendar carries a dated value, a weekly Monday value and a scope, each checked
            // separately after copying.
            element.calendar.Week = new System.Collections.Generic.Dictionary<DayOfWeek, double> { { DayOfWeek.Monday, 8 } };
            element.calendar.Scope = new DateTime(2025, 1, 1).To(new DateTime(2025, 12, 31));
            // The enum value is cast from its underlying integer 1.
            var structure = new BusinessElementStructure { id = 2, name = "s", type = (BusinessElementType)1 };
            var cvt = new CrossDomainObjectConvertor(types, types, null);

            var elementCopy = (BusinessElement)cvt.CreateObject(element);
            var structureCopy = (BusinessElementStructure)cvt.CreateObject(structure);

            Assert.Equal(3, elementCopy.id);
            Assert.Equal("unit", elementCopy.name);
            Assert.Equal(4, elementCopy.calendar[new DateTime(2025, 1, 2)]);
            Assert.Equal(8, elementCopy.calendar.Week[DayOfWeek.Monday]);
            Assert.Equal(new DateTime(2025, 12, 31), elementCopy.calendar.Scope.End);
            Assert.Equal(structure.type, structureCopy.type);
            Assert.Equal("s", structureCopy.name);
        }

        [Fact]
        public void TypeMissingFromARepositoryThrows()
        {
            var types = DtoTypeRepository.Types;
            // A repository holding only IntegerValueHolder's type but sharing the full accessors.
            var onlyHolders = new DomainTypeRepository(new[] { types[typeof(IntegerValueHolder)] }, types.Accessors);

            var fromNarrow = new CrossDomainObjectConvertor(onlyHolders, types, null);
            // A type missing from the source repository gives a message containing "Unknown type".
            var ex = Assert.Throws<Exception>(() => fromNarrow.CreateObject(new Color()));
            Assert.Contains("Unknown type", ex.Message);

            var intoNarrow = new CrossDomainObjectConvertor(types, onlyHolders, null);
            Assert.Throws<Exception>(() => intoNarrow.CreateObject(new Color()));
            // A missing target type also throws, while a type present in both repositories still
            // copies.
            Assert.IsType<IntegerValueHolder>(intoNarrow.CreateObject(new IntegerValueHolder()));
        }

        [Fact]
        public void TypesAreFoundByRuntimeTypeIdAndName()
        {
            var types = DtoTypeRepository.Types;

            // GroupDTO is expected under id 299; lookups by Type, id and name return the same
            // descriptor, and CreateObject builds a new instance.
            Assert.Equal(299, types[typeof(GroupDTO)].DbTypeId);
            Assert.Same(types[typeof(GroupDTO)], types.GetTypeById(299));
            Assert.Same(types[typeof(GroupDTO)], types["GroupDTO"]);
            Assert.IsType<GroupDTO>(types.GetTypeById(299).CreateObject());
            // An unknown id, unknown name or unregistered runtime type gives null rather than an
            // exception.
            Assert.Null(types.GetTypeById(-1));
            Assert.Null(types["NoSuchType"]);
            Assert.Null(types[typeof(string)]);
        }

        [Fact]
        public void FieldsAreReadByIdAndUnknownIdsAreAbsent()
        {
            var accessors = DtoTypeRepository.Types.Accessors;
            var group = new GroupDTO { name = "g", color = new Color() };

            Assert.True(accessors.Get(group, DtoClassesIds.GroupDTO_name, out string name));
            Assert.Equal("g", name);
            // A DTO field read as IRawConvertible is expected to be the same instance, not a copy.
            Assert.True(accessors.Get(group, DtoClassesIds.GroupDTO_color, out IRawConvertible color));
            Assert.Same(group.color, color);
            // An unknown field id makes Get return false and HasField report the field as absent.
            Assert.False(accessors.Get(group, -5, out string _));
            Assert.True(accessors.HasField(group, DtoClassesIds.GroupDTO_name));
            Assert.False(accessors.HasField(group, -5));
        }
    }
}
