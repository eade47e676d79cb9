/*
 * Wraps a banner DTO for editing. Two DTO codes are exposed as bools, IsVideoBanner over
 * banner_type_d and IsLandscape over landscape_yn, while the other properties forward unchanged.
 * Every setter raises PropertyChanged with its own name.
 */
using System;
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     배너 VM
    /// </summary>
    public class PosBannerVM : ABindableBase
    {
        private PosBannerDTO m_Dto;
        public PosBannerDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                RaisePropertyChanged("Dto");
            }
        }

        public PosBannerVM(PosBannerDTO dto)
        {
            Dto = dto;
        }
        
        public int banner_id
        {
            get { return Dto.banner_id; }
            set
            {
                Dto.banner_id = value;
                RaisePropertyChanged("banner_id");
            }
        }
        public bool IsVideoBanner
        {
            // True only when banner_type_d is 1; 2, 0 or any other value reads as false.
            get { return 1 == Dto.banner_type_d; }
            set
            {
                // Writes 1 for true and 2 for false, so a DTO holding another type, say 3, becomes
                // 2 after assigning false.
                Dto.banner_type_d = (uint)(value ? 1 : 2);
                RaisePropertyChanged("IsVideoBanner");
            }
        }
        public string banner_url
        {
            get { return Dto.banner_url; }
            set
            {
                Dto.banner_url = value;
                RaisePropertyChanged("banner_url");
            }
        }
        public bool IsLandscape
        {
            // Only the exact string "Y" reads as landscape, and the setter writes "Y" or "N".
            get { return "Y".Equals(Dto.landscape_yn); }
            set
            {
                Dto.landscape_yn = value ? "Y" : "N";
                RaisePropertyChanged("IsLandscape");
            }
        }
        /// <summary>
        /// Forwarded with no check, so zero or negative durations reach the DTO unchanged.
        /// </summary>
        public int duration
        {
            get { return Dto.duration; }
            set
            {
                Dto.duration = value;
                RaisePropertyChanged("duration");
            }
        }
        public DateTime create_dt
        {
            get { return Dto.create_dt; }
            set
            {
                Dto.create_dt = value;
                RaisePropertyChanged("create_dt");
            }
        }
        public DateTime update_dt
        {
            get { return Dto.update_dt; }
            set
            {
                Dto.update_dt = value;
                RaisePropertyChanged("update_dt");
            }
        }
    }
}
