/*
 * Keeps an in-memory list of templates filled from a storage object. Refresh replaces the whole
 * list with the result of Load. ActiveTemplates returns that same list, not a copy, so holders of
 * it see each refresh.
 */
using System.Collections.Generic;


namespace SolneLio.Active_Administrator.Active_Templates
{
    internal sealed class ActiveTemplatesRepository
    {
        private IStorage<ActiveTemplate> m_storage;
        private List<ActiveTemplate> m_activeTemplates;

        public ActiveTemplatesRepository(IStorage<ActiveTemplate> storage)
        {
            m_storage = storage;
            m_activeTemplates = new List<ActiveTemplate>();
        }

        public IList<ActiveTemplate> ActiveTemplates
        {
            get
            {
                return m_activeTemplates;
            }
        }

        public void Refresh()
        {
            m_activeTemplates.Clear();
            m_activeTemplates.AddRange(m_storage.Load());
        }
    }
}
