/*
 * Supplies the shared base for NDC 21.3 SOAP calls. It builds the transaction control header from
 * the session credentials and current PCC, and collects error entries from a reply's Items array
 * into one text. It also builds the three-link distribution chain and the payload attributes that
 * carry version 21.3. It extends the inherited stop and long-delay response lists with the NDC1F
 * settings lists.
 */
using SoapWebServices.Telvonia.Ndc21;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	/// <summary>
	/// The second constructor reuses the SOAP action name as the service name.
	/// </summary>
	public abstract class Ndc_21_3_FunctionBase<TAnswer>: TelvoniaFunctionBase<TAnswer>
		where TAnswer : class, new()
	{
		protected Ndc_21_3_FunctionBase(String functionName, String soapActionName, String soapServiceName, GdsFunctionTypeEnum functionType, TelvoniaSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.All)
			: base(functionName, soapActionName, soapServiceName, functionType, session, bookChangedPart)
		{
		}

		protected Ndc_21_3_FunctionBase(String functionName, String soapActionName, GdsFunctionTypeEnum functionType, TelvoniaSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.All)
			: base(functionName, soapActionName, soapActionName, functionType, session, bookChangedPart)
		{
		}

		public TransactionControl GetMessageHeader()
		{
			// Built anew on each call, so it always carries the current PCC and credentials.
			TransactionControl messageHeader = new TransactionControl
			{
				tc = new TransactionControlTC()
				{
					iden = new iden
					{
						u = this._credentials.User,
						p = this._credentials.Password,
						pseudocity = this.session.CurrentPCC,
						agt = this._credentials.Agt,
						agtpwd = this._credentials.AgtPwd,
						agy = this._credentials.IATA,
					},
					agent = new agent
					{
						user = this._credentials.Agent
					},
					trace = this._credentials.Trace,
					script = new script
					{
						engine = this._credentials.Engine,
						name = this._credentials.Script
					}
				}
			};

			return messageHeader;
		}


		protected override String GetErrorText(DataContext context, TAnswer reply)
		{
			// Looks for a member named Items, first as a field and then as a property. A reply
			// without an object array there yields null.
			var items = (reply.GetField("Items") ?? reply.GetProperty("Items")) as Object[];

			if (items != null)
			{
				var errors = items.OfType<ErrorType>();

				if (errors.Any())
				{
					// ShortText is always printed blank, because the interpolated value is null.
					var errorTexts = errors.Select(e => $"NDC API Error ShortText={null} Text={e.DescText} Code={e.Code} ErrorType={e.TypeCode} Source={e.OwnerName} SourceRef={e.URL}");

					foreach (var error in errorTexts)
					{
						this._logger.Debug("{Name} error message: {Error}", this.FunctionName, error);
					}

					// Each error is logged separately at debug level, then all are joined with "|
					// ". If the reply holds no ErrorType items, the method returns null rather
					// than an empty string.
					var errorText = String.Join("| ", errorTexts);

					return errorText;
				}
			}

			return null;
		}

		protected DistributionChainLinkType[] GetNdc_21_3_DistributionChain()
		{
			// Ordinals are sent as the strings "1", "2" and "3". The selling vendor comes from
			// IATA, agent and PCC, the end customer is a fixed literal, and the provider is the
			// carrier code.
			var distributionChainLink = new DistributionChainLinkType[]
			{
				new DistributionChainLinkType
				{
					Ordinal = 1.ToString(),
					OrgRole = DistributionChainRoleCodeType.SellingVendor,
					ParticipatingOrg = new ParticipatingOrgType
					{
						OrgID = this._credentials.IATA,
					},
					SalesAgent = new SalesAgentType
					{
						SalesAgentID = this._credentials.Agent
					},
					SalesBranch = new SalesBranchType
					{
						SalesBranchID = this.session.CurrentPCC
					}
				},
				new DistributionChainLinkType
				{
					Ordinal = 2.ToString(),
					OrgRole = DistributionChainRoleCodeType.EndCustomer,
					ParticipatingOrg = new ParticipatingOrgType
					{
						Name = "Eltatra",
						OrgID = "F1",
					},
				},
				new DistributionChainLinkType
				{
					Ordinal = 3.ToString(),
					OrgRole = DistributionChainRoleCodeType.Provider,
					ParticipatingOrg = new ParticipatingOrgType
					{
						OrgID = this._credentials.CarrierCode,
					}
				}
			};

			return distributionChainLink;
		}

		protected IATA_PayloadStandardAttributesType GetNdc_21_3_PayloadAttributes()
		{
			// VersionNumberSpecified must be true for the serializer to emit the 21.3 version
			// number.
			var payloadAttributes = new IATA_PayloadStandardAttributesType
			{
				TrxID = this.GetTransactionId(),
				VersionNumber = 21.3m,
				VersionNumberSpecified = true
			};

			return payloadAttributes;
		}

		protected override String[] ToStopFurtherProcessingBuiltInResponses => base.ToStopFurtherProcessingBuiltInResponses.Concat(NDC1FSettings.ToStopFurtherProcessingBuiltInResponses).ToArray();

		protected override String[] ToRepeatWithLargeDelayBuiltInResponses => base.ToRepeatWithLargeDelayBuiltInResponses.Concat(NDC1FSettings.ToRepeatWithLargeDelayBuiltInResponses).ToArray();
	}
}
