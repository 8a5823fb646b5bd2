/*
 * Maps each GdsSsr to one SSR element of a PNR_AddMultiElements request, keeping the input order
 * by index. It runs as a ChangeBooking function on the main booking part, with the action code
 * derived from actionEnd. WriteSsrs and WriteSsrsAsync send the request and report whether a reply
 * came back.
 */
using System;
using System.Linq;
using EVDEFEN.Travel.Amadeus;
using webservices.amadeus;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using System.Threading;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Write SSRs to a PNR. 
    /// </summary>
    public class PNR_AddMultiElements_WriteSSRs : PNR_AddMultiElementsFunction
    {
        /// <summary>
        /// Must be non-null by the time OnBeforeRequest runs, because its Length sizes the element
        /// array there.
        /// </summary>
        private GdsSsr[] _ssrs;

        /// <summary>
        /// Writes the given SSRs; actionEnd gives the PNR action code sent with them.
        /// </summary>
        public PNR_AddMultiElements_WriteSSRs(AmadeusSession session, GdsSsr[] ssrs, GdsActionEndEnum actionEnd)
            : base("WriteSSRs", GdsFunctionTypeEnum.ChangeBooking, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, GdsBookingPartEnum.MainPart)
        {
            _ssrs = ssrs;
        }

        /// <summary>
        /// Called whenever the function is about to be called.
        /// </summary>
        /// <param name="req">The request to be mutated by the functor.</param>
        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            // The array is pre-sized to one slot per SSR, so element i always corresponds to
            // _ssrs[i].
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4()
            {
                marker1 = new DummySegmentTypeI13(),
                dataElementsIndiv = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10[_ssrs.Length]
            };

            for (int i = 0; i < _ssrs.Length; i++)
            {
                GdsSsr ssr = _ssrs[i];

                var ssrData = new SpecialRequirementsTypeDetailsTypeI4 { type = ssr.SsrTypeCode };

                // Company, status and quantity are set only when non-blank, so empty values are
                // left out of the element rather than sent as empty strings.
                if (!string.IsNullOrWhiteSpace(ssr.Company))
                {
                    ssrData.companyId = ssr.Company;
                }

                if (!string.IsNullOrWhiteSpace(ssr.Status))
                {
                    ssrData.status = ssr.Status;
                }

                if (!string.IsNullOrWhiteSpace(ssr.Quantity))
                {
                    ssrData.quantity = ssr.Quantity;
                }

                // Free text is copied as it is, even when null or empty.
                ssrData.freetext = ssr.Text;

                req.dataElementsMaster.dataElementsIndiv[i] = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10()
                {
                    elementManagementData = new ElementManagementSegmentType13() { segmentName = "SSR" },
                    serviceRequest = new SpecialRequirementsDetailsTypeI4()
                    {
                        ssr = ssrData
                    }
                };

                // References are written only when the SSR has some. Any type other than Tattoo
                // and PassengerTattoo is dropped. If none of the types match, the element gets an
                // empty array instead of none.
                if (ssr.References?.Length > 0)
                {
                    GdsReference[] refs = ssr.References.Where(x => x.RefType == GdsReferenceTypeEnum.Tattoo || x.RefType == GdsReferenceTypeEnum.PassengerTattoo).ToArray();
                    req.dataElementsMaster.dataElementsIndiv[i].referenceForDataElement = new ReferencingDetailsType23[refs.Length];
                    for (int j = 0; j < refs.Length; j++)
                    {
                        GdsReference reference = refs[j];

                        // The qualifier comes from ToAmadeusString on the reference type, and the
                        // tattoo becomes the reference number.
                        req.dataElementsMaster.dataElementsIndiv[i].referenceForDataElement[j] = new ReferencingDetailsType23
                        {
                            qualifier = reference.RefType.ToAmadeusString(),
                            number = reference.Tattoo,
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Writes the SSRs.
        /// </summary>
        /// <param name="context">The data context providing the active connection to the datastore.</param>
        /// <returns>True if the function succeeded.</returns>
        public bool WriteSsrs(DataContext context)
        {
            // Synchronous counterpart of WriteSsrsAsync. It returns true when Call yields a
            // non-null reply.
            var reply = Call(context);

            return (reply != null);
        }

        public async System.Threading.Tasks.Task<bool> WriteSsrsAsync(DataContext context, CancellationToken ct)
        {
            // Returns true when CallAsync yields a non-null reply.
            var reply = await CallAsync(context, ct).ConfigureAwait(false);

            return (reply != null);
        }
    }
}
