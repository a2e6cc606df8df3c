// Stand-in for the data-guard service's Anonymizer: gives each distinct value of a field a stable id
// for the run, answers ids for values and values for ids in request order.
using System.Collections.Generic;
using System.Threading.Tasks;
using Elvenix.DataGuard;
using Grpc.Core;

namespace DataGuard
{
    public class AnonymizerService : Anonymizer.AnonymizerBase
    {
        // Ids start with the mark the add-in reads as "anonymous id" (AnonimizationSettings.IdStringMark).
        private const char IdMark = (char)127;
        private readonly Dictionary<(int, string), string> ids = new Dictionary<(int, string), string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public int Asked { get; private set; }

        public override Task<GetIdsResponse> GetIds(GetIdsRequest request, ServerCallContext context)
        {
            var result = new GetIdsResponse.Types.Result();
            lock (ids)
                foreach (var item in request.Items)
                {
                    var answer = new GetIdsResponse.Types.Item { FieldId = item.FieldId };
                    foreach (var value in item.Content)
                    {
                        Asked++;
                        if (!ids.TryGetValue((item.FieldId, value), out var id))
                        {
                            ids[(item.FieldId, value)] = id = IdMark + (values.Count + 1).ToString();
                            values[id] = value;
                        }
                        answer.Id.Add(id);
                    }
                    result.Items.Add(answer);
                }
            return Task.FromResult(new GetIdsResponse { Result = result });
        }

        public override Task<GetValuesResponse> GetValues(GetValuesRequest request, ServerCallContext context)
        {
            var result = new GetValuesResponse.Types.Result();
            lock (ids)
                foreach (var id in request.Id)
                {
                    Asked++;
                    result.Values.Add(values.TryGetValue(id, out var value) ? value : id);
                }
            return Task.FromResult(new GetValuesResponse { Result = result });
        }
    }
}
