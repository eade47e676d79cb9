/*
 * A view-model around a TemplateDTO from ToastLib. Each camelCase property reads from and writes
 * into the wrapped DTO and raises its own name through RaisePropertyChanged. PreviewContent is the
 * one piece of state held in the view-model itself rather than in the DTO. Replacing Dto raises
 * only "Dto", so bindings to the individual fields get no notification of their own.
 */
using ToastLib.Data.DTO;

namespace NordeNex.Data.VM
{
    public class TemplateVM : ABindableBase
    {
        /// <summary>
        /// Every wrapper property dereferences this field, so a null here makes those getters and
        /// setters throw NullReferenceException.
        /// </summary>
        private TemplateDTO m_Dto;
        /// <summary>
        /// Kept apart from the DTO, so it survives a Dto swap and is never written back into the
        /// template data.
        /// </summary>
        private string m_PreviewContent;

        /// <summary>
        /// Assigns through the Dto property, so construction already raises a "Dto" change; the
        /// preview starts as null.
        /// </summary>
        public TemplateVM(TemplateDTO dto)
        {
            Dto = dto;
        }

        public TemplateDTO Dto
        {
            get { return m_Dto; }
            // There is no equality check, so assigning the same instance still raises the
            // notification.
            set
            {
                m_Dto = value;
                RaisePropertyChanged("Dto");
            }
        }

        public string plusFriendId
        {
            get { return this.Dto.plusFriendId; }
            set
            {
                // Writes go into the shared DTO instance, so the caller that passed it in sees the
                // change too.
                this.Dto.plusFriendId = value;
                RaisePropertyChanged("plusFriendId");
            }
        }

        public string plusFriendType
        {
            get { return this.Dto.plusFriendType; }
            set
            {
                this.Dto.plusFriendType = value;
                RaisePropertyChanged("plusFriendType");
            }
        }
        public string templateCode
        {
            get { return this.Dto.templateCode; }
            set
            {
                this.Dto.templateCode = value;
                RaisePropertyChanged("templateCode");
            }
        }
        public string templateName
        {
            get { return this.Dto.templateName; }
            set
            {
                this.Dto.templateName = value;
                RaisePropertyChanged("templateName");
            }
        }
        public string templateContent
        {
            get { return this.Dto.templateContent; }
            set
            {
                this.Dto.templateContent = value;
                RaisePropertyChanged("templateContent");
            }
        }
        public string templateEmphasizeType
        {
            get { return this.Dto.templateEmphasizeType; }
            set
            {
                this.Dto.templateEmphasizeType = value;
                RaisePropertyChanged("templateEmphasizeType");
            }
        }
        public string templateTitle
        {
            get { return this.Dto.templateTitle; }
            set
            {
                this.Dto.templateTitle = value;
                RaisePropertyChanged("templateTitle");
            }
        }
        public string templateSubtitle
        {
            get { return this.Dto.templateSubtitle; }
            set
            {
                this.Dto.templateSubtitle = value;
                RaisePropertyChanged("templateSubtitle");
            }
        }
        public string templateMessageType
        {
            get { return this.Dto.templateMessageType; }
            set
            {
                this.Dto.templateMessageType = value;
                RaisePropertyChanged("templateMessageType");
            }
        }
        public string templateExtra
        {
            get { return this.Dto.templateExtra; }
            set
            {
                this.Dto.templateExtra = value;
                RaisePropertyChanged("templateExtra");
            }
        }
        public string templateAd
        {
            get { return this.Dto.templateAd; }
            set
            {
                this.Dto.templateAd = value;
                RaisePropertyChanged("templateAd");
            }
        }
        /// <summary>
        /// status and statusName have separate setters, so changing one neither updates nor
        /// notifies the other.
        /// </summary>
        public string status
        {
            get { return this.Dto.status; }
            set
            {
                this.Dto.status = value;
                RaisePropertyChanged("status");
            }
        }
        public string statusName
        {
            get { return this.Dto.statusName; }
            set
            {
                this.Dto.statusName = value;
                RaisePropertyChanged("statusName");
            }
        }
        /// <summary>
        /// Passes the DTO value through unchanged as a string, with no date parsing or formatting
        /// here.
        /// </summary>
        public string createDate
        {
            get { return this.Dto.createDate; }
            set
            {
                this.Dto.createDate = value;
                RaisePropertyChanged("createDate");
            }
        }

        /// <summary>
        /// Its setter is the only place the preview changes; nothing in this class derives it from
        /// templateContent.
        /// </summary>
        public string PreviewContent
        {
            get { return m_PreviewContent; }
            set
            {
                m_PreviewContent = value;
                RaisePropertyChanged("PreviewContent");
            }
        }
    }
}
