/*
 * Payment kinds with fixed, non-contiguous integer codes in groups: 0 to 2, cards at 11 to 18 and
 * 51 to 52, VCard_ codes 31 to 35, Direct codes 20 to 23, and 99 and 999 for unknowns.
 */
using System.Data.Common;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Transfer
{
      public enum PaymentType
    {
      Cash = 0,
      // paytype of invoice lines paid afterwards by card (ticket Option1 "CC..."), see ObdeRoExtension.GetTicketPayType
      Postpayment = 1,
      DirectPayment = 2,
      Diners = 11,
      AMEX = 12,
      VISA = 13,
      MasterCard = 14,
      Eurocard = 15,
      Dancard = 17,
      Resursbankekort = 18,
      Cartebleue = 51,
      CarteBancaire = 52,


      VCard_Worldspan = 31,
      VCard_Galileo = 32,
      VCard_Apollo = 33,
      VCard_Amadeus = 34,
      VCard_Sabre = 35,


      DirectSwedbank = 20,
      DirectNordea = 21,
      DirectSEB = 22,
      DirectHandelsbanken = 23,



      UnknownCard = 999,

      Unknown = 99


    }

}
