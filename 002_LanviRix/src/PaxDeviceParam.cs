/*
 * Holds an Init flag and Model, SN and MacAddress strings; the constructor starts them at false
 * and empty strings, not null.
 */
using System;

namespace LanviRix
{
    public class PaxDeviceParam
    {
        public PaxDeviceParam()
        {
            Init = false;
            Model = "";
            SN = "";
            MacAddress = "";
        }
        public Boolean Init { get; set; }
        public String Model { get; set; }
        public String SN { get; set; }
        public String MacAddress { get; set; }
    }
}
