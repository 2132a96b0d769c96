namespace Devart.Diagram
{
	public class ProducerService
	{
		public Producer ActiveProducer { get; private set; }

		public void SetActiveProducer(Producer producer)
		{
			this.ActiveProducer = producer;
		}
	}
}
