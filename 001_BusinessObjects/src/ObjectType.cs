/*
 * Lists the kinds of business object, with Undefined as the default value.
 */
namespace BusinessObjects
{
   public enum ObjectType
   {
      Undefined,

      Airport,
      AircraftType,
      Aircraft,
      LandingPrice,
      AircraftPrice,
      InstructionPrice,
      Logbook,
      Attachment
   }
}
