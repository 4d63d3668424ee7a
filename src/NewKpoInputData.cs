/*
 * Holds, as plain settable properties with no logic, the input for a new KPO: client credentials,
 * an address split into parts, two NIP values, waste and process codes, a car number, waste mass,
 * planned transport time, free text, a file type and a kpoId.
 */
namespace BDOService
{
    class NewKpoInputData
    {
        public string clientId { get; set; }
        public string clientSecret { get; set; }

        public string province { get; set; }
        public string district { get; set; }
        public string commune { get; set; }
        public string locality { get; set; }
        public string street { get; set; }
        public string buildingNumber { get; set; }
        public string localNumber { get; set; }
        public string przewoznikNip { get; set; }
        public string odbiorcaNip { get; set; }
        public string wasteCode { get; set; }
        public string wasteProcessCode { get; set; }
        public string carNumber { get; set; }
        /// <summary>
        /// This is the only numeric property, and it stays 0 when not set.
        /// </summary>
        public double wasteMass { get; set; }
        public string plannedTransportTime { get; set; }
        public string info { get; set; }
        public BDOLib.Lib.BdoFileType fileType { get; set; }
        public string kpoId { get; set; }
    }
}
