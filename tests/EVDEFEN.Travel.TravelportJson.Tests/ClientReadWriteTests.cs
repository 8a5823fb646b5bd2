/*
 * Checks the generated JSON client in both directions. Reply JSON is parsed through
 * KiotaFixJsonParseNodeFactory into model objects. Request builders are turned into
 * RequestInformation without sending anything. Each test builds its own input, so the tests share
 * no state.
 */
using System.Text;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaFix;
using FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.Item;
using FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices;
using FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress;
using FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode;
using FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateemail;
using FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatetelephone;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Microsoft.Kiota.Serialization.Json;
using Xunit;

namespace EVDEFEN.Travel.TravelportJson.Tests;

/// <summary>
/// The generated JSON API client (FenvaTo.RestClient) as the adapter uses it: replies read through
/// the adapter's parse-node factory, and the requests its builders make.
/// </summary>
public class ClientReadWriteTests
{
    [Fact]
    public async Task Brand_attributes_are_read_with_their_classification_and_inclusion()
    {
        // The second attribute's inclusion is written with a space as "Not Offered", while the
        // assertion expects the enum name NotOffered, so the parse has to map the wire value onto
        // the enum member.
        const string json = """
            {"@type":"Brand","id":"b1","name":"Light","BrandAttribute":[
              {"Classification":"CheckedBag","Inclusion":"Chargeable"},
              {"Classification":"Refund","Inclusion":"Not Offered"}]}
            """;
        var node = await KiotaFixJsonParseNodeFactory.Instance.GetRootParseNodeAsync("application/json", new MemoryStream(Encoding.UTF8.GetBytes(json)));

        var brand = node.GetObjectValue(Brand.CreateFromDiscriminatorValue)!;

        // Formatting each attribute as "Classification - Inclusion" checks both enum fields and
        // the order of the list in one comparison.
        Assert.Equal(["CheckedBag - Chargeable", "Refund - NotOffered"], brand.BrandAttribute!.Select(a => $"{a.Classification} - {a.Inclusion}"));
        // An empty AdditionalData shows that both keys of each attribute were matched to
        // properties rather than kept as unknown data.
        Assert.All(brand.BrandAttribute!, a => Assert.Empty(a.AdditionalData));
    }

    [Fact]
    public void Update_requests_go_out_as_PUT()
    {
        // Only a JSON writer factory is registered, because ToPutRequestInformation serializes the
        // body as application/json through the adapter; no parse factory is needed, as no reply is
        // read.
        var adapter = new HttpClientRequestAdapter(new AnonymousAuthenticationProvider(), serializationWriterFactory: new SerializationWriterFactoryRegistry
        {
            ContentTypeAssociatedFactories = { ["application/json"] = new JsonSerializationWriterFactory() },
        });
        // The URL only seeds the builders' templates; the test never sends a request to it.
        const string url = "http://127.0.0.1/air";

        // Each builder gets an empty body of its own model type, since only the HTTP method on the
        // built request is checked.
        Assert.All(new[]
        {
            new DocumentoverridesItemRequestBuilder(url, adapter).ToPutRequestInformation(new DocumentOverrides()),
            new SpecialservicesRequestBuilder(url, adapter).ToPutRequestInformation(new SpecialService()),
            new UpdateaddressRequestBuilder(url, adapter).ToPutRequestInformation(new TravelAgencyQueryTravelAgencyAddressWrapper()),
            new UpdatecorporatecodeRequestBuilder(url, adapter).ToPutRequestInformation(new TravelAgencyQueryTravelAgencyCorporateCodeWrapper()),
            new UpdateemailRequestBuilder(url, adapter).ToPutRequestInformation(new TravelAgencyQueryTravelAgencyEmailWrapper()),
            new UpdatetelephoneRequestBuilder(url, adapter).ToPutRequestInformation(new TravelAgencyQueryTravelAgencyTelephoneWrapper()),
        }, request => Assert.Equal(Method.PUT, request.HttpMethod));
    }

    [Fact]
    public async Task Air_status_written_without_a_set_tag_is_read_back_as_an_air_status()
    {
        using var writer = new JsonSerializationWriter();
        // With a null key the object becomes the root of the document, and the test adds no type
        // tag of its own to what the writer produces.
        writer.WriteObjectValue(null, new ShoppingCartProductStatusAir { StatusAir = [new StatusAir()] });
        var node = await KiotaFixJsonParseNodeFactory.Instance.GetRootParseNodeAsync("application/json", writer.GetSerializedContent());

        // The object is read back through the base type's discriminator factory, which must still
        // choose ShoppingCartProductStatusAir; IsType fails on the base type or any other subtype,
        // and Single checks that the one StatusAir entry survived the round trip.
        var status = node.GetObjectValue(ShoppingCartProductStatus.CreateFromDiscriminatorValue)!;

        Assert.Single(Assert.IsType<ShoppingCartProductStatusAir>(status).StatusAir!);
    }
}
