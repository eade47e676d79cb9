/*
 * Wraps a company DTO for editing in a bound view. Each DTO-backed property forwards to the
 * same-named field of Dto and raises PropertyChanged with its own name via ABindableBase. The
 * "Y"/"N" flags rating_yn, use_yn and auto_hide_yn are exposed as bools, converting in both
 * directions. Codes appear as _c/_d pairs plus a _name, each forwarded separately with no
 * cross-updating. Notes and Cash are held on the view model only, and Notes is created lazily on
 * first read.
 */
using System;
using System.Collections.ObjectModel;
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     기업 VM
    /// </summary>
    public class CompanyVM : ABindableBase
    {
        /// <summary>
        /// Backing field that every forwarding getter reads through without a null check.
        /// </summary>
        private CompanyDTO m_Dto;
        public CompanyDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                // Replacing the DTO raises only "Dto", so bindings to the many forwarding
                // properties do not refresh until their own names are raised.
                RaisePropertyChanged("Dto");
            }
        }

        public CompanyVM(CompanyDTO dto)
        {
            // No null check: a null dto constructs fine, but the first forwarding read then throws
            // NullReferenceException.
            Dto = dto;
        }
        
        
        public string company_id
        {
            get { return Dto.company_id; }
            set
            {
                Dto.company_id = value;
                RaisePropertyChanged("company_id");
            }
        }
        public string company_name
        {
            get { return Dto.company_name; }
            set
            {
                Dto.company_name = value;
                RaisePropertyChanged("company_name");
            }
        }
        /// <summary>
        /// company_type_c and company_type_d are independent DTO fields. Setting one does not
        /// update the other or company_type_name, so a caller changing the type has to keep all
        /// three consistent itself.
        /// </summary>
        public string company_type_c
        {
            get { return Dto.company_type_c; }
            set
            {
                Dto.company_type_c = value;
                RaisePropertyChanged("company_type_c");
            }
        }
        /// <summary>
        /// Declared uint, so a negative detail ID cannot be stored; the value is otherwise
        /// forwarded as is.
        /// </summary>
        public uint company_type_d
        {
            get { return Dto.company_type_d; }
            set
            {
                Dto.company_type_d = value;
                RaisePropertyChanged("company_type_d");
            }
        }
        public string company_hp_no
        {
            get { return Dto.company_hp_no; }
            set
            {
                Dto.company_hp_no = value;
                RaisePropertyChanged("company_hp_no");
            }
        }
        public string company_email
        {
            get { return Dto.company_email; }
            set
            {
                Dto.company_email = value;
                RaisePropertyChanged("company_email");
            }
        }
        public string company_address
        {
            get { return Dto.company_address; }
            set
            {
                Dto.company_address = value;
                RaisePropertyChanged("company_address");
            }
        }
        /// <summary>
        /// Same pairing as company type: mileage_type_c, mileage_type_d and mileage_type_name are
        /// forwarded independently.
        /// </summary>
        public string mileage_type_c
        {
            get { return Dto.mileage_type_c; }
            set
            {
                Dto.mileage_type_c = value;
                RaisePropertyChanged("mileage_type_c");
            }
        }
        public uint mileage_type_d
        {
            get { return Dto.mileage_type_d; }
            set
            {
                Dto.mileage_type_d = value;
                RaisePropertyChanged("mileage_type_d");
            }
        }
        public string representative_name
        {
            get { return Dto.representative_name; }
            set
            {
                Dto.representative_name = value;
                RaisePropertyChanged("representative_name");
            }
        }
        public string representative_hp_no
        {
            get { return Dto.representative_hp_no; }
            set
            {
                Dto.representative_hp_no = value;
                RaisePropertyChanged("representative_hp_no");
            }
        }
        /// <summary>
        /// Only the exact string "Y" reads as true; "N", null, an empty string or "y" all read as
        /// false. The setter always writes "Y" or "N", so a null in the DTO becomes "N" after
        /// assigning false.
        /// </summary>
        public bool rating_yn
        {
            get { return "Y".Equals(Dto.rating_yn); }
            set
            {
                Dto.rating_yn = value ? "Y" : "N";
                RaisePropertyChanged("rating_yn");
            }
        }
        public string pc_url
        {
            get { return Dto.pc_url; }
            set
            {
                Dto.pc_url = value;
                RaisePropertyChanged("pc_url");
            }
        }
        public string mobile_url
        {
            get { return Dto.mobile_url; }
            set
            {
                Dto.mobile_url = value;
                RaisePropertyChanged("mobile_url");
            }
        }
        /// <summary>
        /// Plain int forwarded without range checks, so zero or negative values pass through to the
        /// DTO unchanged.
        /// </summary>
        public int expired_days
        {
            get { return Dto.expired_days; }
            set
            {
                Dto.expired_days = value;
                RaisePropertyChanged("expired_days");
            }
        }
        /// <summary>
        /// region_type_c, region_type_d and region_type_name follow the same independent pattern.
        /// region_type_name is not looked up when region_type_d changes.
        /// </summary>
        public string region_type_c
        {
            get { return Dto.region_type_c; }
            set
            {
                Dto.region_type_c = value;
                RaisePropertyChanged("region_type_c");
            }
        }
        public uint region_type_d
        {
            get { return Dto.region_type_d; }
            set
            {
                Dto.region_type_d = value;
                RaisePropertyChanged("region_type_d");
            }
        }
        public string business_license_number
        {
            get { return Dto.business_license_number; }
            set
            {
                Dto.business_license_number = value;
                RaisePropertyChanged("business_license_number");
            }
        }
        public string plus_friend_id
        {
            get { return Dto.plus_friend_id; }
            set
            {
                Dto.plus_friend_id = value;
                RaisePropertyChanged("plus_friend_id");
            }
        }
        public string alimtalk_save_template_code
        {
            get { return Dto.alimtalk_save_template_code; }
            set
            {
                Dto.alimtalk_save_template_code = value;
                RaisePropertyChanged("alimtalk_save_template_code");
            }
        }
        public string alimtalk_use_template_code
        {
            get { return Dto.alimtalk_use_template_code; }
            set
            {
                Dto.alimtalk_use_template_code = value;
                RaisePropertyChanged("alimtalk_use_template_code");
            }
        }
        public string alimtalk_first_template_code
        {
            get { return Dto.alimtalk_first_template_code; }
            set
            {
                Dto.alimtalk_first_template_code = value;
                RaisePropertyChanged("alimtalk_first_template_code");
            }
        }
        /// <summary>
        /// opening_manager and consulting_manager are plain int IDs. manager_name below is a
        /// separate DTO field and is not refreshed when either ID changes.
        /// </summary>
        public int opening_manager
        {
            get { return Dto.opening_manager; }
            set
            {
                Dto.opening_manager = value;
                RaisePropertyChanged("opening_manager");
            }
        }
        public int consulting_manager
        {
            get { return Dto.consulting_manager; }
            set
            {
                Dto.consulting_manager = value;
                RaisePropertyChanged("consulting_manager");
            }
        }
        public string note
        {
            get { return Dto.note; }
            set
            {
                Dto.note = value;
                RaisePropertyChanged("note");
            }
        }
        /// <summary>
        /// Same conversion as rating_yn: true only for exactly "Y", and the setter always writes
        /// "Y" or "N".
        /// </summary>
        public bool use_yn
        {
            get { return "Y".Equals(Dto.use_yn); }
            set
            {
                Dto.use_yn = value ? "Y" : "N";
                RaisePropertyChanged("use_yn");
            }
        }
        /// <summary>
        /// Forwarded as is, and flipping use_yn does not set or clear this date.
        /// </summary>
        public DateTime unavailable_dt
        {
            get { return Dto.unavailable_dt; }
            set
            {
                Dto.unavailable_dt = value;
                RaisePropertyChanged("unavailable_dt");
            }
        }
        /// <summary>
        /// api_type_c, api_type_d and api_type_name are forwarded independently, like the other
        /// code pairs.
        /// </summary>
        public string api_type_c
        {
            get { return Dto.api_type_c; }
            set
            {
                Dto.api_type_c = value;
                RaisePropertyChanged("api_type_c");
            }
        }
        public uint api_type_d
        {
            get { return Dto.api_type_d; }
            set
            {
                Dto.api_type_d = value;
                RaisePropertyChanged("api_type_d");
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
        /// <summary>
        /// cms_pay_dt is an int, unlike the DateTime stamps, and is forwarded without range checks.
        /// </summary>
        public int cms_pay_dt
        {
            get { return Dto.cms_pay_dt; }
            set
            {
                Dto.cms_pay_dt = value;
                RaisePropertyChanged("cms_pay_dt");
            }
        }
        /// <summary>
        /// cms_pay_c, cms_pay_d and cms_pay_name are forwarded independently, as with the other
        /// code trios.
        /// </summary>
        public string cms_pay_c
        {
            get { return Dto.cms_pay_c; }
            set
            {
                Dto.cms_pay_c = value;
                RaisePropertyChanged("cms_pay_c");
            }
        }
        public uint cms_pay_d
        {
            get { return Dto.cms_pay_d; }
            set
            {
                Dto.cms_pay_d = value;
                RaisePropertyChanged("cms_pay_d");
            }
        }
        /// <summary>
        /// Forwarded with no check against zero or negative values; this class applies no limit of
        /// its own.
        /// </summary>
        public int mileage_under_limit
        {
            get { return Dto.mileage_under_limit; }
            set
            {
                Dto.mileage_under_limit = value;
                RaisePropertyChanged("mileage_under_limit");
            }
        }
        public string default_url
        {
            get { return Dto.default_url; }
            set
            {
                Dto.default_url = value;
                RaisePropertyChanged("default_url");
            }
        }
        /// <summary>
        /// Same "Y"-only conversion as rating_yn and use_yn.
        /// </summary>
        public bool auto_hide_yn
        {
            get { return "Y".Equals(Dto.auto_hide_yn); }
            set
            {
                Dto.auto_hide_yn = value ? "Y" : "N";
                RaisePropertyChanged("auto_hide_yn");
            }
        }
        /// <summary>
        /// The _name properties carry display text from the DTO. They have setters, but nothing
        /// here keeps them in step with the matching _d IDs.
        /// </summary>
        public string company_type_name
        {
            get { return Dto.company_type_name; }
            set
            {
                Dto.company_type_name = value;
                RaisePropertyChanged("company_type_name");
            }
        }
        public string mileage_type_name
        {
            get { return Dto.mileage_type_name; }
            set
            {
                Dto.mileage_type_name = value;
                RaisePropertyChanged("mileage_type_name");
            }
        }
        public string region_type_name
        {
            get { return Dto.region_type_name; }
            set
            {
                Dto.region_type_name = value;
                RaisePropertyChanged("region_type_name");
            }
        }
        public string api_type_name
        {
            get { return Dto.api_type_name; }
            set
            {
                Dto.api_type_name = value;
                RaisePropertyChanged("api_type_name");
            }
        }
        public string manager_name
        {
            get { return Dto.manager_name; }
            set
            {
                Dto.manager_name = value;
                RaisePropertyChanged("manager_name");
            }
        }
        public string cms_pay_name
        {
            get { return Dto.cms_pay_name; }
            set
            {
                Dto.cms_pay_name = value;
                RaisePropertyChanged("cms_pay_name");
            }
        }




        /// <summary>
        /// Held on the view model only, not in the DTO, so replacing Dto neither clears nor reloads
        /// the notes.
        /// </summary>
        private ObservableCollection<CompanyNoteVM> m_Notes;
        public ObservableCollection<CompanyNoteVM> Notes
        {
            get
            {
                // Lazy creation on first read lets callers Add to Notes without a null check.
                // Creating the collection this way raises no "Notes" notification.
                if (m_Notes == null)
                    m_Notes = new ObservableCollection<CompanyNoteVM>();
                return m_Notes;
            }
            set
            {
                // Assigning null is allowed; the next read then creates a fresh empty collection,
                // so the getter never returns null.
                m_Notes = value;
                RaisePropertyChanged("Notes");
            }
        }
        /// <summary>
        /// View-model-only value that defaults to 0. It is not written to the DTO, and nothing here
        /// derives it.
        /// </summary>
        private int m_Cash;
        public int Cash
        {
            get { return m_Cash; }
            set
            {
                m_Cash = value;
                RaisePropertyChanged("Cash");
            }
        }
    }
}
