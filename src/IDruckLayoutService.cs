/*
 * WCF contract for DruckLayout records. Three queries each return an Ergebnis<DruckLayout> and
 * differ in the extra filter arguments they take, and one save operation returns a FehlerObjekt.
 */
using System;
using System.ServiceModel;
using ElvoNex.Backend.Basis;
using ElvoNex;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IDruckLayoutService : IImplementation<DruckLayout>
    {
        [OperationContract(Name = "HoleBestellbriefDruckLayouts")]
        Ergebnis<DruckLayout> HoleBestellbriefDruckLayouts(ServerParameter serverParameter);

        [OperationContract(Name = "HoleBilderlisteDruckLayouts")]
        Ergebnis<DruckLayout> HoleBilderlisteDruckLayouts(ServerParameter serverParameter, Int32 standardLayoutOption);

        [OperationContract(Name = "HoleKerlisteDruckLayouts")]
        Ergebnis<DruckLayout> HoleKerlisteDruckLayouts(ServerParameter serverParameter, Opti standardLayoutOption, KerZeitraeume kerZeitraum);

        /// <summary>
        /// The explicit Name makes WCF publish this method as SpeichereDruckLayout, so clients call
        /// it under that name rather than the method name.
        /// </summary>
        [OperationContract(Name = "SpeichereDruckLayout")]
        FehlerObjekt SpeichereStandardDruckLayout(ServerParameter serverParameter, Opti standardLayoutOption);
    }
}
