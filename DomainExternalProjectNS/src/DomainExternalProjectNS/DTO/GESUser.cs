/*
 * Carries a user record with an id, name, email, a collection of group ids and a flag, and
 * converts it to and from a raw form and to JSON text. The raw methods handle the base part first
 * and then each field under its DtoClassesIds key. AddFieldsToJSON emits the same fields under
 * their field names.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;
using Domain;

namespace DomainExternalProjectNS.DTO
{
  public class GESUser : DomainScalarDTO
  {
    public string id;

    public string name;

    public string email;

    /// <summary>
    /// Group ids are kept as strings, like id, and stay null until read from raw or set by a
    /// caller.
    /// </summary>
    public DomainCollection<string> groupIds;

    public bool hasAssignments;

    public GESUser()
      : base()
    {
    }

    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESUser_id, this.id);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESUser_name, this.name);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESUser_email, this.email);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESUser_groupIds, this.groupIds);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESUser_hasAssignments, this.hasAssignments);
    }

    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      // Each field is read under the same key ToRawImpl wrote it with; a mismatch between the two
      // methods would leave that field at its default after a round trip.
      this.GetField(rawConvertor, raw, DtoClassesIds.GESUser_id, out this.id);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESUser_name, out this.name);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESUser_email, out this.email);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESUser_groupIds, out this.groupIds);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESUser_hasAssignments, out this.hasAssignments);
    }

    protected override void AddFieldsToJSON(StringBuilder _str_)
    {
      // Each pair starts with ", ", so this output follows earlier content already written into
      // the same JSON object.
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), this.id);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"email\" : "), this.email);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), this.groupIds);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hasAssignments\" : "), this.hasAssignments);
    }

    protected override DomainType GetDomainType()
    {
      return GESUser.DomainType;
    }

    public static readonly DomainType DomainType = new DomainType(typeof(GESUser), "GESUser", () => new GESUser(), -2);
  }
}
