/*
 * Data source that bundles one project with its budget settings and new-sprint settings, adding
 * them to the fields of ESMDataSource. ToRawImpl writes the base fields and then the three
 * objects, each through the typed AddField overload and under its own field id, and
 * FillFromRawImpl reads them back in the same order. AddFieldsToJSON appends them as "project",
 * "budgetSettings" and "newSprintSettings" entries. New instances come empty from the DomainType
 * factory.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using DomainDTO.Structures;

namespace DomainExternalProjectNS.DTO
{
    public class ESMProjectsDataSource : ESMDataSource
    {
        //attributes
        public ESMProject project;
        /// <summary>
        /// The constructor sets none of the three fields, so each holds its default value until
        /// FillFromRawImpl or the caller assigns it.
        /// </summary>
        public ESMBudgetSettings budgetSettings;
        public ESMNewSprintSettings newSprintSettings;

        public ESMProjectsDataSource()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw, ESMProject>(rawConvertor, raw, DtoClassesIds.ESMProjectsDataSource_project, project);
            AddField<TRaw, ESMBudgetSettings>(rawConvertor, raw, DtoClassesIds.ESMProjectsDataSource_budgetSettings, budgetSettings);
            AddField<TRaw, ESMNewSprintSettings>(rawConvertor, raw, DtoClassesIds.ESMProjectsDataSource_newSprintSettings, newSprintSettings);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            // Read in the same order and with the same ids that ToRawImpl uses to write them.
            GetField<TRaw, ESMProject>(rawConvertor, raw, DtoClassesIds.ESMProjectsDataSource_project, out project);
            GetField<TRaw, ESMBudgetSettings>(rawConvertor, raw, DtoClassesIds.ESMProjectsDataSource_budgetSettings, out budgetSettings);
            GetField<TRaw, ESMNewSprintSettings>(rawConvertor, raw, DtoClassesIds.ESMProjectsDataSource_newSprintSettings, out newSprintSettings);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"project\" : "), this.project);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetSettings\" : "), this.budgetSettings);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"newSprintSettings\" : "), this.newSprintSettings);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ESMProjectsDataSource),
            nameof(ESMProjectsDataSource),
            () => new ESMProjectsDataSource(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
