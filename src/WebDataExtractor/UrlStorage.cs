/*
 * Remembers every URL it is given and how often, so that a caller can tell a first sighting.
 */
using System.Collections;
using System.Collections.Generic;

namespace WebDataExtractor
{
	public class UrlStorage
	{
		Dictionary<string, ArrayList> m_Sightings = new Dictionary<string, ArrayList>();

		/// <summary>
		/// Records one more sighting of url and returns all of them; Count is 1 the first time.
		/// </summary>
		public ArrayList Add(ref string url)
		{
			ArrayList sightings;
			if (!m_Sightings.TryGetValue(url, out sightings))
				m_Sightings[url] = sightings = new ArrayList();
			sightings.Add(url);
			return sightings;
		}

		public void Clear()
		{
			m_Sightings.Clear();
		}
	}
}
