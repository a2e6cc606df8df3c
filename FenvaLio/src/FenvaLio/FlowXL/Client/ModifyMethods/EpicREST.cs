/*
 * Sends hotel, room-type, cancellation-policy and master-data changes to a REST service whose base
 * address comes from `DomainDTO.Constants.RestEndpoint`. Each method builds one request from the
 * epic id and arguments, attaches a JSON body, executes it and logs the response. The response is
 * not returned. `HotelPropertyChange`, `HotelUpdate`, `HotelCreate` and `RoomTypes` execute on the
 * caller's thread and log, then rethrow, any exception. `Title`, `CancellationUpdate` and
 * `UpdateMasterDataProperty` hand execution to an unawaited `Task.Run` and return at once. Apart
 * from the logger and base URL, no state is shared between calls, so the methods can be called in
 * any order.
 */
using Domain;
using DTO;
using ExternalDTO;
using ExternalDTO.FlowXL;
using log4net;
using RestSharp;
using RestSharp.Serialization.Json;
using System;
using System.Threading.Tasks;
using FenvaLio.FlowXL.Annotations;
using Method = RestSharp.Method;

namespace FenvaLio.FlowXL.Client.ModifyMethods
{
    public class EpicRest : RestClient
    {
        /// <summary>
        /// The logger is keyed by the add-in type's name, so these messages share the add-in's log
        /// configuration.
        /// </summary>
        private readonly ILog _logger = LogManager.GetLogger(typeof(Globals.ThisAddIn).FullName);

        /// <summary>
        /// Every relative path built below is resolved against this endpoint.
        /// </summary>
        public EpicRest() : base(DomainDTO.Constants.RestEndpoint)
        {
        }

        public void HotelPropertyChange(string epicId, int propGroup, HotelDbField field)
        {
            // With epicId "abc" and propGroup 11, the path becomes
            // /epic/hotel/abc/property_groups/11.
            var request = new RestRequest($"/epic/hotel/{epicId}/property_groups/{propGroup}", Method.PUT);
            // A serializer is set before `AddBody` so the body is written as JSON.
            request.JsonSerializer = new JsonSerializer();

            // The whole `HotelDbField`, not just its value, becomes the request body.
            request.AddBody(field);


            try
            {
                _logger.Debug("PATCHING HOTEL PROPERTY _>" + field.Name + "  URL: " + BaseUrl);
                var res = Execute(request);
                _logger.Debug("Response" + res.Content);
            }
            catch (Exception e)
            { 
                _logger.Error(e);
                // Rethrown so the caller decides whether a failed update stops its work.
                throw e;
            }
          
        }

        public void HotelUpdate(string epicId, string hotelName)
        {
            // Only the name master-data property is patched.
            var request = new RestRequest($"/epic/hotel/{epicId}/master_data_properties/name", Method.PATCH);
            request.JsonSerializer = new JsonSerializer();

            // The new name is wrapped in `HotelProperty.Value`, so the body carries only that
            // value.
            var hotelProp = new HotelProperty {Value = hotelName};

            request.AddBody(hotelProp);

            try
            {
                _logger.Debug("PATCHING HOTEL _>" + hotelProp.Value + "  URL: " + BaseUrl);
                var res = Execute(request);
                _logger.Debug(res.Content);
            }
            catch (Exception e)
            {
                _logger.Error(e);
                throw e;
            }
        }
        
        public void HotelCreate(HotelData data)
        {
            var request = new RestRequest("/epic/hotel/create", Method.POST);
            // `AddJsonBody` serializes `data` as JSON, so no serializer is assigned on this
            // request.
            request.AddJsonBody(data);
            try
            {
                _logger.Debug("CREATING HOTEL _> " + BaseUrl + "  " + data.Name);
                var res = Execute(request);
                _logger.Debug(res.Content);
            }
            catch (Exception e)
            {
                _logger.Error(e);
                throw e;
            }
        }

        public void RoomTypes(string epicId, RoomType roomType, int hotelProductId)
        {
            var request = new RestRequest($"/epic/hotel/{epicId}/product/{hotelProductId}/roomtype/", Method.POST);
            // The content type is set explicitly as JSON on the serializer.
            request.JsonSerializer = new JsonSerializer()
            {
                ContentType = "application/json"
            };
            request.AddJsonBody(roomType);
            try
            {
                _logger.Debug("Start creating RoomType -> " + BaseUrl + " " + roomType.Name);
                // Only the response body text is kept for logging.
                var res = Execute(request).Content;
                _logger.Debug(res);
            }
            catch (Exception e)
            {
                _logger.Error(e);
                throw e;
            }
        }

        public void Title(string epicId, HotelDbField data)
        {
            var request = new RestRequest($"hotel/" + epicId + "/master_data_properties/title", Method.PATCH);
            request.JsonSerializer = new JsonSerializer();

            // Only `Value` is copied from `data`, so its other fields are not sent.
            var hotelProp = new HotelProperty();
            hotelProp.Value = data.Value;
            request.AddBody(hotelProp);
            try
            {
                // The request runs on a thread-pool task that is not awaited, so the method
                // returns before the request completes and the caller cannot see its outcome.
                Task.Run(() =>
                {
                    _logger.Debug("PATCHING HOTEL TITLE_>" + data.Value);
                    var res = Execute(request);
                    _logger.Debug(res.Content);
                });
            }
            catch (Exception e)
            {
                _logger.Error("REST Error" + e);
            }
        }

        //Today no need for sending cancellation in this way. MS CrmWebservice does the job, already.
        public void CancellationUpdate(int epicId, string policyId, string packageCode, DateTime productId, int propGroup)
        {
            var request = new RestRequest($"{epicId}/{propGroup}/product/{0}/cancellation_policy", Method.POST);
            request.JsonSerializer = new JsonSerializer();
            var body = new CancellationPolicy
            {
                Id = policyId,
                PackageCode = packageCode,
                ProductId = productId
            };
            request.AddBody(body);
            try
            {
                // As in `Title`, the request runs on an unawaited task, and the method returns
                // immediately.
                Task.Run(() =>
                {
                    _logger.Debug("PATCHING HOTEL POLICY" + body.Id);
                    var res = Execute(request);
                    _logger.Debug(res.Content);
                });
            }
            catch (Exception e)
            {
                _logger.Error("REST Error" + e);
            }
        }

        public void UpdateMasterDataProperty(string epicId, PropertyType propertyName,
            MasterDataProperty masterDataProperty)
        {
            // The enum value of `propertyName` is inserted into the path in its string form.
            var request = new RestRequest($"hotel/{epicId}/master_data_properties/{propertyName}", Method.PATCH);
            request.JsonSerializer = new JsonSerializer();

            // The body is an anonymous object holding only the property name and its new value.
            var body = new
            {
                Name = propertyName,
                Value = masterDataProperty.Value
            };

            request.AddJsonBody(body);
            try
            {
                Task.Run(() =>
                {
                    _logger.Debug("PATCHING HOTEL MDPropert" + body);
                    var res = Execute(request);
                    // The response's error message is logged rather than its content.
                    _logger.Debug(res.ErrorMessage);
                });
            }
            catch (Exception e)
            {
                _logger.Error("REST Error: " + e);
            }
        }
    }
}
