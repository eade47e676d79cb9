/*
 * Wraps a notice DTO so its title, contents, link, hit count and timestamps can be bound and
 * edited. Each property forwards to Dto and raises PropertyChanged with its own name. Apart from
 * the DTO reference, nothing is kept on the view model.
 */
using System;
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     공지사항 VM
    /// </summary>
    public class NoticeVM : ABindableBase
    {
        private NoticeDTO m_Dto;
        public NoticeDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                // Swapping the DTO raises only "Dto", so bindings to notice_title and the other
                // forwarding properties keep their old values.
                RaisePropertyChanged("Dto");
            }
        }

        public NoticeVM(NoticeDTO dto)
        {
            Dto = dto;
        }
        
        public int notice_id
        {
            get { return Dto.notice_id; }
            set
            {
                Dto.notice_id = value;
                RaisePropertyChanged("notice_id");
            }
        }
        public string notice_title
        {
            get { return Dto.notice_title; }
            set
            {
                Dto.notice_title = value;
                RaisePropertyChanged("notice_title");
            }
        }
        public string notice_contents
        {
            get { return Dto.notice_contents; }
            set
            {
                Dto.notice_contents = value;
                RaisePropertyChanged("notice_contents");
            }
        }
        public string notice_link
        {
            get { return Dto.notice_link; }
            set
            {
                Dto.notice_link = value;
                RaisePropertyChanged("notice_link");
            }
        }
        /// <summary>
        /// Declared uint, so the count cannot go negative. It is forwarded as is, and nothing here
        /// increments it.
        /// </summary>
        public uint hits
        {
            get { return Dto.hits; }
            set
            {
                Dto.hits = value;
                RaisePropertyChanged("hits");
            }
        }
        /// <summary>
        /// Unlike the "Y"/"N" flags in the other view models, temp_yn is passed through as the raw
        /// string. Bindings therefore see whatever the DTO holds, including null.
        /// </summary>
        public string temp_yn
        {
            get { return Dto.temp_yn; }
            set
            {
                Dto.temp_yn = value;
                RaisePropertyChanged("temp_yn");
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
