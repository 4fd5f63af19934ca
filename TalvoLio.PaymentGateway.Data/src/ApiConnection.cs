/*
 * An Entity Framework entity that stores the settings for one outbound HTTP call and also sends
 * that call, checks the reply and records the run. Sending fills the {token} placeholders in the
 * Params JSON array from a caller's dictionary, builds the payload and headers, and sends them to
 * Url with RestSharp in the body format named by RequestType. Any status other than 200 is raised
 * as an HttpException. Entries in Mappings flagged success are then compared against the reply,
 * and ListOfResults describes how to pull name/value pairs out of it. The fields _modifiedUrl and
 * _modifiedParams are set while sending and read by LogMe, so a tracking row only records them
 * after a send on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using TalvoLio.Helpers;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Formatting = Newtonsoft.Json.Formatting;

namespace TalvoLio.PaymentGateway.Data
{
	[Serializable]
	[DataContract(IsReference = true)]
	[EdmEntityTypeAttribute(NamespaceName = "ePaymentGatewayModel", Name = "ApiConnection")]
	public partial class ApiConnection : EntityObject
	{
		/// <summary>
		/// Per-instance logger, used only to record exceptions caught in
		/// SendRequestThenCompareAndLog.
		/// </summary>
		readonly ILog _log = LogManager.GetLogger(typeof(ApiConnection));

		#region Factory Method

		/// <summary>
		/// Create a new ApiConnection object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="typeID">Initial value of the TypeID property.</param>
		/// <param name="name">Initial value of the Name property.</param>
		/// <param name="method">Initial value of the Method property.</param>
		/// <param name="params">Initial value of the Params property.</param>
		/// <param name="requestType">Initial value of the RequestType property.</param>
		public static ApiConnection CreateApiConnection(global::System.Int32 id, global::System.Int32 typeID, global::System.String name, global::System.String method, global::System.String @params, global::System.String requestType)
		{
			// Only the columns mapped as non-nullable are set here. Url, Headers, Mappings,
			// ResponseType and ListOfResults stay null until assigned, yet the request and
			// comparison methods below read them.
			ApiConnection apiConnection = new ApiConnection();
			apiConnection.ID = id;
			apiConnection.TypeID = typeID;
			apiConnection.Name = name;
			apiConnection.Method = method;
			apiConnection.Params = @params;
			apiConnection.RequestType = requestType;
			return apiConnection;
		}

		#endregion

		#region Primitive Properties

		[EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
		[DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Only the key setter skips an unchanged value. Every other setter reports a
				// change even when the same value is assigned again.
				if (_ID != value)
				{
					OnIDChanging(value);

					// ReportPropertyChanging and ReportPropertyChanged must bracket the assignment
					// so the object state manager records the old and new value of the property.
					ReportPropertyChanging("ID");
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");

					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		#region Validation

		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
		[DataMemberAttribute()]
		public global::System.Int32 TypeID
		{
			get
			{
				return _TypeID;
			}
			set
			{
				OnTypeIDChanging(value);

				ReportPropertyChanging("TypeID");
				_TypeID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TypeID");

				OnTypeIDChanged();
			}
		}
		private global::System.Int32 _TypeID;
		#region Validation

		partial void OnTypeIDChanging(global::System.Int32 value);
		partial void OnTypeIDChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
		[DataMemberAttribute()]
		public global::System.String Name
		{
			get
			{
				return _Name;
			}
			set
			{
				OnNameChanging(value);

				ReportPropertyChanging("Name");
				// Passing false makes SetValidValue reject null, which matches the non-nullable
				// column. The same holds for Method, Params and RequestType.
				_Name = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("Name");

				OnNameChanged();
			}
		}
		private global::System.String _Name;
		#region Validation

		partial void OnNameChanging(global::System.String value);
		partial void OnNameChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
		[DataMemberAttribute()]
		public global::System.String Description
		{
			get
			{
				return _Description;
			}
			set
			{
				OnDescriptionChanging(value);

				ReportPropertyChanging("Description");
				// Passing true lets this nullable column hold null.
				_Description = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Description");

				OnDescriptionChanged();
			}
		}
		private global::System.String _Description;
		#region Validation

		partial void OnDescriptionChanging(global::System.String value);
		partial void OnDescriptionChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
		[DataMemberAttribute()]
		public global::System.String Url
		{
			get
			{
				return _Url;
			}
			set
			{
				OnUrlChanging(value);

				ReportPropertyChanging("Url");
				_Url = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Url");

				OnUrlChanged();
			}
		}
		private global::System.String _Url;
		#region Validation

		partial void OnUrlChanging(global::System.String value);
		partial void OnUrlChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
		[DataMemberAttribute()]
		public global::System.String Method
		{
			get
			{
				return _Method;
			}
			set
			{
				OnMethodChanging(value);

				ReportPropertyChanging("Method");
				_Method = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("Method");

				OnMethodChanged();
			}
		}
		private global::System.String _Method;
		#region Validation

		partial void OnMethodChanging(global::System.String value);
		partial void OnMethodChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
		[DataMemberAttribute()]
		public global::System.String ResponseType
		{
			get
			{
				return _ResponseType;
			}
			set
			{
				OnResponseTypeChanging(value);

				ReportPropertyChanging("ResponseType");
				_ResponseType = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ResponseType");

				OnResponseTypeChanged();
			}
		}
		private global::System.String _ResponseType;
		#region Validation

		partial void OnResponseTypeChanging(global::System.String value);
		partial void OnResponseTypeChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
		[DataMemberAttribute()]
		public global::System.String Params
		{
			get
			{
				return _Params;
			}
			set
			{
				OnParamsChanging(value);

				ReportPropertyChanging("Params");
				_Params = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("Params");

				OnParamsChanged();
			}
		}
		private global::System.String _Params;
		#region Validation

		partial void OnParamsChanging(global::System.String value);
		partial void OnParamsChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
		[DataMemberAttribute()]
		public global::System.String Headers
		{
			get
			{
				return _Headers;
			}
			set
			{
				OnHeadersChanging(value);

				ReportPropertyChanging("Headers");
				_Headers = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Headers");

				OnHeadersChanged();
			}
		}
		private global::System.String _Headers;
		#region Validation

		partial void OnHeadersChanging(global::System.String value);
		partial void OnHeadersChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
		[DataMemberAttribute()]
		public global::System.String Mappings
		{
			get
			{
				return _Mappings;
			}
			set
			{
				OnMappingsChanging(value);

				ReportPropertyChanging("Mappings");
				_Mappings = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Mappings");

				OnMappingsChanged();
			}
		}
		private global::System.String _Mappings;
		#region Validation

		partial void OnMappingsChanging(global::System.String value);
		partial void OnMappingsChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> CreatedOnDate
		{
			get
			{
				return _CreatedOnDate;
			}
			set
			{
				OnCreatedOnDateChanging(value);

				ReportPropertyChanging("CreatedOnDate");
				_CreatedOnDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedOnDate");

				OnCreatedOnDateChanged();
			}
		}
		private Nullable<global::System.DateTime> _CreatedOnDate;
		#region Validation

		partial void OnCreatedOnDateChanging(Nullable<global::System.DateTime> value);
		partial void OnCreatedOnDateChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> LastModifiedOnDate
		{
			get
			{
				return _LastModifiedOnDate;
			}
			set
			{
				OnLastModifiedOnDateChanging(value);

				ReportPropertyChanging("LastModifiedOnDate");
				_LastModifiedOnDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastModifiedOnDate");

				OnLastModifiedOnDateChanged();
			}
		}
		private Nullable<global::System.DateTime> _LastModifiedOnDate;
		#region Validation

		partial void OnLastModifiedOnDateChanging(Nullable<global::System.DateTime> value);
		partial void OnLastModifiedOnDateChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
		[DataMemberAttribute()]
		public global::System.String ListOfResults
		{
			get
			{
				return _ListOfResults;
			}
			set
			{
				OnListOfResultsChanging(value);

				ReportPropertyChanging("ListOfResults");
				_ListOfResults = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ListOfResults");

				OnListOfResultsChanged();
			}
		}
		private global::System.String _ListOfResults;
		#region Validation

		partial void OnListOfResultsChanging(global::System.String value);
		partial void OnListOfResultsChanged();

		#endregion


		[EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
		[DataMemberAttribute()]
		public global::System.String RequestType
		{
			get
			{
				return _RequestType;
			}
			set
			{
				OnRequestTypeChanging(value);

				ReportPropertyChanging("RequestType");
				_RequestType = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("RequestType");

				OnRequestTypeChanged();
			}
		}
		private global::System.String _RequestType;
		#region Validation

		partial void OnRequestTypeChanging(global::System.String value);
		partial void OnRequestTypeChanged();

		#endregion


		#endregion

		#region Navigation Properties

		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnectionType")]
		public ApiConnectionType ApiConnectionType
		{
			get
			{
				// Reads the single related ApiConnectionType through the
				// FK_ApiConnections_ApiConnectionTypes_ID relationship.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnectionType>("ePaymentGatewayModel.FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnectionType").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnectionType>("ePaymentGatewayModel.FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnectionType").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<ApiConnectionType> ApiConnectionTypeReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnectionType>("ePaymentGatewayModel.FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnectionType");
			}
			set
			{
				// Assigning null is ignored, so the reference object cannot be cleared through
				// this setter.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApiConnectionType>("ePaymentGatewayModel.FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnectionType", value);
				}
			}
		}

		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Applications_ApiConnections_ID", "Application")]
		public EntityCollection<Application> Applications
		{
			get
			{
				// Applications, Applications1 and Applications2 each follow a different foreign
				// key from Application, so one connection can serve as the main, player-validation
				// or server-validation call of different applications.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Application>("ePaymentGatewayModel.FK_Applications_ApiConnections_ID", "Application");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Application>("ePaymentGatewayModel.FK_Applications_ApiConnections_ID", "Application", value);
				}
			}
		}

		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnectionTracking")]
		public EntityCollection<ApiConnectionTracking> ApiConnectionTrackings
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApiConnectionTracking>("ePaymentGatewayModel.FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnectionTracking");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApiConnectionTracking>("ePaymentGatewayModel.FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnectionTracking", value);
				}
			}
		}

		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Applications_ApiConnections_PlayerValidation", "Application")]
		public EntityCollection<Application> Applications1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Application>("ePaymentGatewayModel.FK_Applications_ApiConnections_PlayerValidation", "Application");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Application>("ePaymentGatewayModel.FK_Applications_ApiConnections_PlayerValidation", "Application", value);
				}
			}
		}

		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Applications_ApiConnections_ServerValidation", "Application")]
		public EntityCollection<Application> Applications2
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Application>("ePaymentGatewayModel.FK_Applications_ApiConnections_ServerValidation", "Application");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Application>("ePaymentGatewayModel.FK_Applications_ApiConnections_ServerValidation", "Application", value);
				}
			}
		}

		#endregion

		/// <summary>
		/// Set by the sending methods and copied by LogMe into the tracking row. _modifiedUrl
		/// always equals Url as it was at send time.
		/// </summary>
		string _modifiedUrl;		
		string _modifiedParams;

		/// <summary>
		/// Example: with Params [{"name":"user","value":"{playerId}"}] and tokens
		/// {"playerId":"42"}, the payload becomes user=42 before being sent with the configured
		/// headers.
		/// </summary>
		public string SendRequest(Dictionary<string, string> tokens)
		{
			_modifiedParams = GetModifiedParams(tokens);

			var @params = JsonConvert.DeserializeObject<NameValueObj[]>(_modifiedParams);
			var payload = new NameValueCollection();
			// Entries with a blank name are dropped. Duplicate names are merged by
			// NameValueCollection, so user=a and user=b become one key whose value reads "a,b".
			foreach (var nameValueObj in @params.Where(c => !string.IsNullOrWhiteSpace(c.Name)))
			{
				payload.Add(nameValueObj.Name, nameValueObj.Value);
			}

			var headers = new WebHeaderCollection();
			// Headers uses the same name/value JSON array shape as Params, but no token
			// substitution is applied to it.
			var nameValueHeaders = JsonConvert.DeserializeObject<NameValueObj[]>(Headers);
			foreach (var nameValueObj in nameValueHeaders.Where(c => !string.IsNullOrWhiteSpace(c.Name)))
			{
				headers.Add(nameValueObj.Name, nameValueObj.Value);
			}

			return SendRequest(payload, headers);
		}

		/// <summary>
		/// Any exception from sending or comparing is logged and turned into the error text, and
		/// the tracking row is still written. The method then returns false. If only the comparison
		/// failed, the row still holds the response body.
		/// </summary>
		public bool SendRequestThenCompareAndLog(Dictionary<string, string> tokens, PaymentGatewayEntities db)
		{
			var result = "";
			var isMappingSuccess = false;
			var errorMessage = "";
			try
			{
				result = SendRequest(tokens);
				isMappingSuccess = CompareMappingResult(result);
			}
			catch (Exception ex)
			{
				_log.Error(ex);
				errorMessage = ExceptionHelper.GetExtendedExceptionDetails(ex);
			}

			LogMe(db, tokens, result, isMappingSuccess, errorMessage);
			return isMappingSuccess;
		}

		/// <summary>
		/// Only mapping entries whose success flag is true are checked, and all of them must match.
		/// With no flagged entries the count is 0 == 0, so the method returns true without reading
		/// the response.
		/// </summary>
		public bool CompareMappingResult(string result)
		{
			var mappings = JsonConvert.DeserializeObject<NameValueObj[]>(Mappings);
			var numOfSuccessMapping = 0;

			foreach (var map in mappings.Where(m => m.Success))
			{
				bool success;
				// The response type is checked inside the loop. An unsupported type therefore only
				// throws when at least one flagged mapping exists. The response is also parsed
				// again for each mapping.
				switch (ResponseType.ToLower())
				{
					case "json":
						var json = JToken.Parse(result);
						// Name is a JSON path such as "status.code". A missing token casts to null
						// and is compared as null against the expected value.
						success = (string)json.SelectToken(map.Name) == map.Value;
						break;
					case "xml":
						var xml = XElement.Parse(result);
						// The XPath result is cast straight to string, so the expression must
						// itself yield a string, for example string(/response/status). Node sets,
						// numbers and booleans do not cast.
						success = ((string)xml.XPathEvaluate(map.Name)) == map.Value;
						break;
					case "text":
						// Text mode ignores Name and compares the whole trimmed body with the
						// expected value. For example, a body of " OK\n" matches "OK".
						success = result.Trim() == map.Value;
						break;
					default:
						throw new Exception(string.Format("Does not support response type {0}", ResponseType));
				}

				if (success)
				{
					numOfSuccessMapping++;
				}
			}

			// Success is counted only when every flagged mapping matched.
			return numOfSuccessMapping == mappings.Count(m => m.Success);
		}

		/// <summary>
		/// ListOfResults must hold exactly one entry each named "array", "name" and "value". Single
		/// throws if any is missing or repeated.
		/// </summary>
		public List<NameValueObj> RetrieveListOfResults(string result)
		{
			var mappings = JsonConvert.DeserializeObject<NameValueObj[]>(ListOfResults);
			var data = new List<NameValueObj>();
			var retrieveArray = mappings.Single(c => c.Name == "array").Value;
			var retrieveName = mappings.Single(c => c.Name == "name").Value;
			var retrieveValue = mappings.Single(c => c.Name == "value").Value;

			if (string.IsNullOrEmpty(retrieveName) || string.IsNullOrEmpty(retrieveValue))
			{
				throw new Exception("Name or Value is empty, please check!");
			}

			switch (ResponseType.ToLower())
			{
				case "json":
					var json = JToken.Parse(result);
					// The array path must point at a JSON array. Name and value paths are then
					// resolved relative to each element. Example: with array "data.items", name
					// "id" and value "label", the element {"id":7,"label":"Gold"} gives Name "7"
					// and Value "Gold".
					var jsonArray = (JArray)json.SelectToken(retrieveArray);
					data.AddRange(jsonArray.Select(token => new NameValueObj
						{
							Name = token.SelectToken(retrieveName).ToString(),
							Value = token.SelectToken(retrieveValue).ToString()
						}));
					break;
				case "xml":
					var xml = XElement.Parse(result);
					// The array expression selects elements; the name and value expressions run
					// against each element, and the text of the first node or the plain value they
					// return is used.
					var xmlArray = xml.XPathSelectElements(retrieveArray);
					data.AddRange(xmlArray.Select(element => new NameValueObj
					{
						Name = XPathResultToText(element.XPathEvaluate(retrieveName)),
						Value = XPathResultToText(element.XPathEvaluate(retrieveValue))
					}));
					break;

				// Plain-text responses have no list form, so only json and xml are accepted here.
				default:
					throw new Exception(string.Format("Does not support response type {0} on this RetrieveListOfResults method", ResponseType));
			}

			return data;
		}

		/// <summary>
		/// Results that are not node sequences, such as strings, numbers and booleans, are returned
		/// through ToString. For example, count(x) yielding 3 gives "3". For node sets the text of
		/// the first attribute, element or text node is used, and an empty set gives an empty
		/// string.
		/// </summary>
		private static string XPathResultToText(object result)
		{
			var nodes = result as IEnumerable<object>;
			if (nodes == null)
			{
				return result.ToString();
			}

			var first = nodes.FirstOrDefault();
			if (first is XAttribute) return ((XAttribute)first).Value;
			if (first is XElement) return ((XElement)first).Value;
			if (first is XText) return ((XText)first).Value;
			return first == null ? string.Empty : first.ToString();
		}

		/// <summary>
		/// Adds one ApiConnectionTracking row and saves at once. SaveChanges commits every pending
		/// change in the context, not just this row. Headers and Mappings are stored as configured,
		/// while Params is the token-filled copy from the last send.
		/// </summary>
		public void LogMe(PaymentGatewayEntities db, Dictionary<string, string> tokens, string result, bool isMappingSuccess, string errorMessage)
		{
			var tracking = new ApiConnectionTracking
				{
					ApiConnectionID = ID,
					Url = _modifiedUrl,
					Params = _modifiedParams,
					Headers = Headers,
					Mappings = Mappings,
					Result = result,
					IsSuccess = isMappingSuccess,
					RunOnDate = DateTime.Now,
					ErrorMessage = errorMessage
				};

			db.ApiConnectionTrackings.AddObject(tracking);
			db.SaveChanges();
		}

		string SendRequest(NameValueCollection payload, WebHeaderCollection headers)
		{
			// Url is used as given. The payload is not appended to the query string, even for GET.
			_modifiedUrl = Url;
			var client = new RestClient(Url);
			var request = new RestRequest();

			// The comparison is case-sensitive. Any value other than exactly "GET" or "POST"
			// leaves the request's default method in place.
			if (Method == "GET")
			{
				request.Method = RestSharp.Method.GET;
			}
			else if (Method == "POST")
			{
				request.Method = RestSharp.Method.POST;
			}

			foreach (var key in headers)
			{
				request.AddHeader((string)key, headers[(string)key]);
			}

			// RequestType is matched exactly against "form-data", "json" or "xml". Any other value
			// sends no payload at all.
			if (RequestType == "form-data")
			{
				foreach (var key in payload)
				{
					// GetOrPost parameters go into the query string for GET and into a form body
					// for POST.
					request.AddParameter((string)key, payload[(string)key], ParameterType.GetOrPost);
				}
			}
			else if (RequestType == "json")
			{
				var json = new JObject();
				foreach (var key in payload)
				{
					// Every value is written as a JSON string, so 42 is sent as "42". Keys come
					// from the collection and are already distinct.
					json.Add(new JProperty((string)key, payload[(string)key]));
				}

				request.AddJsonBody(json.ToString());
			}
			else if (RequestType == "xml")
			{
				// Each payload key becomes a child element under a root named payload, so keys
				// must be valid XML names or XElement throws.
				var xml = new XElement("payload");
				foreach (var key in payload)
				{
					xml.Add(new XElement((string)key, payload[(string)key]));
				}

				request.AddXmlBody(xml.ToString());
			}

			var result = client.Execute(request);
			// Only exactly 200 counts as success, so 201 or 204 also throws. The response body
			// becomes the exception message, which the caller stores as the error text.
			if (result.StatusCode != HttpStatusCode.OK)
			{
				throw new HttpException((int)result.StatusCode, result.Content);
			}

			return result.Content;
		}
		/// <summary>
		/// Values are URL-encoded and names are not. For example, a=1 and b="x y" give
		/// "a=1&amp;b=x+y".
		/// </summary>
		string ConstructQueryString(NameValueCollection parameters)
		{
			var items = new List<string>();

			foreach (var name in parameters)
			{
				items.Add(name + "=" + HttpUtility.UrlEncode(parameters[(string) name]));
			}

			return string.Join("&", items.ToArray());
		}

		/// <summary>
		/// Params must be a JSON array of objects, each with a "value" property.
		/// </summary>
		string GetModifiedParams(Dictionary<string, string> tokens)
		{
			var data = JArray.Parse(Params);

			foreach (JObject json in data)
			{
				// Every brace is stripped before the lookup: "{playerId}" looks up playerId, and
				// "a{b}c" would look up abc. Values with no matching token keep their braces
				// unchanged.
				var token = json["value"].ToString().Replace("{", "").Replace("}", "");
				if (tokens.ContainsKey(token))
				{
					json["value"] = tokens[token];
				}
			}

			// Compact JSON is returned. SendRequest keeps it in _modifiedParams so the tracking
			// row shows the parameters as they were sent.
			return data.ToString(Formatting.None);
		}

		/// <summary>
		/// One JSON shape serves as the configured params, headers, mappings and list-of-results
		/// settings. The success flag is optional and is false when absent, so only mapping entries
		/// that set it take part in the comparison.
		/// </summary>
		public class NameValueObj
		{
			[JsonProperty(PropertyName = "name")]
			public string Name { get; set; }
			[JsonProperty(PropertyName = "value")]
			public string Value { get; set; }
			[JsonProperty(PropertyName = "success", Required = Required.Default)]
			public bool Success { get; set; }
		}
	}
}
