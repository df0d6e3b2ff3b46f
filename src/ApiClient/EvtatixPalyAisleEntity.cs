/*
 * Holds one payment channel setting as settable properties: channel, customer, function type, pay
 * proportion, a switch flag and a validity date.
 */
using System;

namespace MagneticCardMakeTool.ApiClient
{
    public class EvtatixPalyAisleEntity
    {
        public string channelCode { get; set; }

        public string custId { get; set; }

        public string funType { get; set; }

        public double payProportion { get; set; }

        public int strategySwitch { get; set; }

        public DateTime validityDate { get; set; }
    }

}
