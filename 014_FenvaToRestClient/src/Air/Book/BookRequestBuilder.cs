using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book {
    /// <summary>
    /// Builds and executes requests for operations under \air\book
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BookRequestBuilder : BaseRequestBuilder{
        /// <summary>The accounting property</summary>
        public global::FenvaTo.RestClient.Air.Book.Accounting.AccountingRequestBuilder Accounting { get =>
            new global::FenvaTo.RestClient.Air.Book.Accounting.AccountingRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The airoffer property</summary>
        public global::FenvaTo.RestClient.Air.Book.Airoffer.AirofferRequestBuilder Airoffer { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.AirofferRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The customrule property</summary>
        public global::FenvaTo.RestClient.Air.Book.Customrule.CustomruleRequestBuilder Customrule { get =>
            new global::FenvaTo.RestClient.Air.Book.Customrule.CustomruleRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The documentoverride property</summary>
        public global::FenvaTo.RestClient.Air.Book.Documentoverride.DocumentoverrideRequestBuilder Documentoverride { get =>
            new global::FenvaTo.RestClient.Air.Book.Documentoverride.DocumentoverrideRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The offer property</summary>
        public global::FenvaTo.RestClient.Air.Book.Offer.OfferRequestBuilder Offer { get =>
            new global::FenvaTo.RestClient.Air.Book.Offer.OfferRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The primarycontact property</summary>
        public global::FenvaTo.RestClient.Air.Book.Primarycontact.PrimarycontactRequestBuilder Primarycontact { get =>
            new global::FenvaTo.RestClient.Air.Book.Primarycontact.PrimarycontactRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The profile property</summary>
        public global::FenvaTo.RestClient.Air.Book.Profile.ProfileRequestBuilder Profile { get =>
            new global::FenvaTo.RestClient.Air.Book.Profile.ProfileRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The remarks property</summary>
        public global::FenvaTo.RestClient.Air.Book.Remarks.RemarksRequestBuilder Remarks { get =>
            new global::FenvaTo.RestClient.Air.Book.Remarks.RemarksRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The reservation property</summary>
        public global::FenvaTo.RestClient.Air.Book.Reservation.ReservationRequestBuilder Reservation { get =>
            new global::FenvaTo.RestClient.Air.Book.Reservation.ReservationRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The reservationworkbench property</summary>
        public global::FenvaTo.RestClient.Air.Book.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench { get =>
            new global::FenvaTo.RestClient.Air.Book.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The session property</summary>
        public global::FenvaTo.RestClient.Air.Book.Session.SessionRequestBuilder Session { get =>
            new global::FenvaTo.RestClient.Air.Book.Session.SessionRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The specialservices property</summary>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.SpecialservicesRequestBuilder Specialservices { get =>
            new global::FenvaTo.RestClient.Air.Book.Specialservices.SpecialservicesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The traveler property</summary>
        public global::FenvaTo.RestClient.Air.Book.Traveler.TravelerRequestBuilder Traveler { get =>
            new global::FenvaTo.RestClient.Air.Book.Traveler.TravelerRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The updateableitem property</summary>
        public global::FenvaTo.RestClient.Air.Book.Updateableitem.UpdateableitemRequestBuilder Updateableitem { get =>
            new global::FenvaTo.RestClient.Air.Book.Updateableitem.UpdateableitemRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.BookRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BookRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.BookRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BookRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book", rawUrl) {
        }
    }
}
