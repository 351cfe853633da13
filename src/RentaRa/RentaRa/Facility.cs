// PlayerInfo's older names of the facility slots. They index the same
// GirlLiveOptionList<FacilityData.Facility, FacilityData>, so each one is the slot it configures.
public class Facility {
    public enum FacilityType {
        racket = (int)FacilityData.Facility.circle_light,
        double_16_3_monitor_10_pc = (int)FacilityData.Facility.desk,
        real_santa_brazil = (int)FacilityData.Facility.background_board,
        apple_laptop = (int)FacilityData.Facility.falsies,
        racket_dispeller = (int)FacilityData.Facility.camera,
        deeper = (int)FacilityData.Facility.MIC,
        home_cinema = (int)FacilityData.Facility.LED,
        electronic_piano = (int)FacilityData.Facility.all_others,
    }
}
