/*
 * Declares an empty class that carries no data.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;

namespace Layers.Data.Models.Underly
{
	public class LogsWorkflow
	{
		
	}
}
